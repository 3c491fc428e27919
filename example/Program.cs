/*
 * Prints the marker attributes found on Song and the details type of its symbolic link, then
 * stores a deserialiser in a user context.
 */
using System;
using System.Reflection;
using GMSCLibrary;

foreach (var marker in typeof(Song).GetCustomAttributes(false))
    Console.WriteLine("Marker " + marker.GetType().Name);
Console.WriteLine("Link details type " + typeof(Song).GetCustomAttribute<GMSCSymbolicLinkAttribute>().LinkDetailsType.Name);
var context = new GMSCUserDeserialisationContext { UserContextObject = new SongDeserialiser() };
Console.WriteLine("Context object " + context.UserContextObject);

/// <summary>
/// Artist is the details type that the link lookup above reads back.
/// </summary>
[GMSCFileRoot, GMSCTypeTag, GMSCSymbolicLink(typeof(Artist))]
class Song
{
}

class Artist
{
}

class SongDeserialiser : GMSCDeserialiserBase
{
}
