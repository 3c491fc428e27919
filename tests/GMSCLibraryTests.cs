/*
 * Puts the GMSC marker attributes on a small model and reads them back by reflection, and checks
 * that symbolic links keep their details type, that user contexts hold the caller's object, and
 * that the deserialiser base declares only a constructor.
 */
using System.Linq;
using System.Reflection;
using Xunit;
using static System.Reflection.BindingFlags;

namespace GMSCLibrary.Tests
{
    [GMSCFileRoot, GMSCTypeTag, GMSCTypeTranslator, GMSCRuntimeParser, GMSCSymbolicLink(typeof(string))]
    class Model
    {
        [GMSCParentNode, GMSCStepThrough, GMSCNotifyCreated, GMSCNotifyBeforeWrite, GMSCNotifyAfterWrite]
        public Model Parent { get; set; }
    }

    [GMSCSymbolicLink(null)]
    class ModelDeserialiser : GMSCDeserialiserBase
    {
    }

    public class GMSCLibraryTests
    {
        /// <summary>
        /// Cuts the four-character prefix and the nine-character Attribute suffix from each type
        /// name, so GMSCFileRootAttribute becomes FileRoot, then sorts the names so reflection
        /// order cannot change the result.
        /// </summary>
        static string Markers(MemberInfo member) =>
            string.Join(" ", member.GetCustomAttributes(false).Select(a => a.GetType().Name[4..^9]).Order());

        [Fact]
        public void ReflectionFindsTheMarkersPut()
        {
            Assert.Equal("FileRoot RuntimeParser SymbolicLink TypeTag TypeTranslator", Markers(typeof(Model)));
            Assert.Equal("NotifyAfterWrite NotifyBeforeWrite NotifyCreated ParentNode StepThrough", Markers(typeof(Model).GetProperty("Parent")));
        }

        [Fact]
        public void SymbolicLinkKeepsDetailsType()
        {
            Assert.Equal(typeof(string), typeof(Model).GetCustomAttribute<GMSCSymbolicLinkAttribute>().LinkDetailsType);
            Assert.Null(typeof(ModelDeserialiser).GetCustomAttribute<GMSCSymbolicLinkAttribute>().LinkDetailsType);
        }

        [Fact]
        public void ContextsCarryCallersObject()
        {
            var serialisation = new GMSCUserSerialisationContext();
            var deserialisation = new GMSCUserDeserialisationContext();
            // The tuple is taken before the assignment, and the test expects its members to still
            // read null, so it only passes if the contexts are copied by value.
            var copies = (serialisation, deserialisation);
            serialisation.UserContextObject = deserialisation.UserContextObject = "mine";
            Assert.Equal(("mine", "mine", null, null), (serialisation.UserContextObject, deserialisation.UserContextObject,
                copies.serialisation.UserContextObject, copies.deserialisation.UserContextObject));
        }

        [Fact]
        public void DeserialiserBaseDeclaresOnlyConstructor()
        {
            var all = Public | NonPublic | Instance | Static | DeclaredOnly;
            // Assert.Single fails unless the base declares exactly one member of any kind under
            // these flags, and that member must be the constructor.
            Assert.Equal(".ctor", Assert.Single(typeof(ModelDeserialiser).BaseType.GetMembers(all)).Name);
        }
    }
}
