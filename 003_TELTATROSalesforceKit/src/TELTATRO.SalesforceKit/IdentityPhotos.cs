/*
 * Holds the picture and thumbnail links from the identity response's photos entry.
 */
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public class IdentityPhotos
    {
         [DataMember(Name="picture")]
         public string Picture { get; set; }

         [DataMember(Name="thumbnail")]
         public string Thumbnail { get; set; }
    }
}
