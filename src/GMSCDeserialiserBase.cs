/*
 * Declares an empty deserialiser base class and a set of sealed attributes for GMSC parsing. All
 * of these attributes except the symbolic-link one carry no data, so only their presence on a
 * member means anything. None declares AttributeUsage, so the language defaults apply: any target,
 * a single use per target, and inherited.
 */
using System;

namespace GMSCLibrary
{
    /// <summary>
    /// It has no members, so deriving from it adds nothing beyond object.
    /// </summary>
    public class GMSCDeserialiserBase
    {
    }

    /*=====================================================

    Here we specify the attributes used for GMSCParsing.

    =====================================================*/

    public sealed class GMSCFileRootAttribute : Attribute
    {
    }

    public sealed class GMSCStepThroughAttribute : Attribute
    {
    }

    public sealed class GMSCTypeTagAttribute : Attribute
    {
    }

    public sealed class GMSCNotifyBeforeWriteAttribute : Attribute
    {
    }

    public sealed class GMSCNotifyAfterWriteAttribute : Attribute
    {
    }

    public sealed class GMSCParentNodeAttribute : Attribute
    {
    }

    public sealed class GMSCNotifyCreatedAttribute : Attribute
    {
    }

    public sealed class GMSCTypeTranslatorAttribute : Attribute
    {
    }

    public sealed class GMSCRuntimeParserAttribute : Attribute
    {
    }

    public sealed class GMSCSymbolicLinkAttribute : Attribute
    {
        public Type LinkDetailsType { get; private set; }

        /// <summary>
        /// The type given here is stored as is, including null, and the private setter keeps it
        /// fixed after construction.
        /// </summary>
        public GMSCSymbolicLinkAttribute(Type linkDetailsType)
        {
            LinkDetailsType = linkDetailsType;
        }
    }
}
