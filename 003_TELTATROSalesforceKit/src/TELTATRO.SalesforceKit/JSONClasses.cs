/*
 * Defines the JSON data contracts for an update mapping: a flag for conveying images and a list of
 * named types, each holding mappings of id, path and update type. The updateType member is
 * serialized as a string literal and converted to and from the UpdateItemUpdateType enum by
 * extension helpers. When the member is not set, the type defaults to Update.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace TELTATRO.SalesforceKit
{
	[DataContract(Name = "updateMapping")]
	public class UpdateMappings
	{
		[DataMember(Name = "conveyImages")]
		public bool ConveyImages { get; set; }
		[DataMember(Name = "types")]
		public List<UpdateMapType> Types { get; set; }
	}

	[DataContract]
	public class UpdateMapType
	{
		[DataMember(Name = "name")]
		public string Name { get; set; }
		[DataMember(Name = "mappings")]
		public List<UpdateMapTypeItem> Mappings { get; set; }
	}

	[DataContract]
	public class UpdateMapTypeItem
	{
		[DataMember(Name = "id", IsRequired = true)]
		public string Id { get; set; }
		[DataMember(Name = "path", IsRequired = true)]
		public string Path { get; set; }
		[DataMember(Name = "updateType", IsRequired = true)]
		public string UpdateTypeLiteral
		{
			get { return DataContractEnumExtension.GetLiteral(UpdateType); }
			set { UpdateType = DataContractStringExtension.GetEnum<UpdateItemUpdateType>(value); }
		}
		[IgnoreDataMember]
		public UpdateItemUpdateType UpdateType { get; set; } = UpdateItemUpdateType.Update;
	}
}
