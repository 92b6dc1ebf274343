/*
 * Maps the user identity document: ids, contact and address fields, status, service URLs and
 * settings. The locale and the last-modified date are kept as raw text. Computed properties parse
 * them on every read, one into a culture and one into a DateTime, so a bad value fails only when
 * that property is read, not during deserialization.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public class IdentityResponse
    {
        [DataMember(Name="id")]
        public string Id { get; set; }

        [DataMember(Name="assert_user")]
        public bool AssertUser { get; set; }

        [DataMember(Name="organization_id")]
        public string OrganizationId { get; set; }

        [DataMember(Name="nick_name")]
        public string NickName { get; set; }

        [DataMember(Name="timezone")]
        public string Timezone { get; set; }

        [DataMember(Name="photos")]
        public IdentityPhotos Photos { get; set; }

        [DataMember(Name="address_street")]
        public string AddressStreet { get; set; }

        [DataMember(Name="address_city")]
        public string AddressCity { get; set; }

        [DataMember(Name="address_country")]
        public string AddressCountry { get; set; }

        [DataMember(Name="address_zip")]
        public string AddressZip { get; set; }

        [DataMember(Name="mobile_phone")]
        public string MobilePhone { get; set; }

        [DataMember(Name="mobile_phone_verified")]
        public bool MobilePhoneVerified { get; set; }
        
        [DataMember(Name="status")]
        public IdentityStatus Status { get; set; }

        [DataMember(Name="urls")]
        public IdentityUrls  Urls { get; set; }

        [DataMember(Name="active")]
        public bool Active { get; set; }

        [DataMember(Name="user_type")]
        public string UserType { get; set; }

        [DataMember(Name="language")]
        public string Language { get; set; }

        [DataMember(Name="locale")]
        public string LocaleLiteral { get; set; }

        [IgnoreDataMember]
        public CultureInfo Locale
        {
            // Underscores become hyphens, so "en_US" builds the "en-US" culture. A null literal
            // gives null, while a name .NET doesn't know throws CultureNotFoundException.
            get { return LocaleLiteral == null ? null : new CultureInfo(LocaleLiteral.Replace('_', '-')); }
        }

        [DataMember(Name="utcOffset")]
        public int UtcOffset { get; set; }

        [DataMember(Name="last_modified_date")]
        public string LastModifiedDateLiteral { get; set; }

        [IgnoreDataMember]
        public DateTime LastModifiedDate
        {
            // When last_modified_date is absent, DateTime.Parse throws ArgumentNullException on
            // read.
            get { return DateTime.Parse(LastModifiedDateLiteral); }
        }

        [DataMember(Name="is_app_installed")]
        public bool IsAppInstalled { get; set; }
    }
}
