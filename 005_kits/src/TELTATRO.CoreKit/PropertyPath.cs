namespace TELTATRO.CoreKit
{
	/// <summary>
	/// The address of a property: a group (such as "prop" or "attribute") and a name.
	/// </summary>
	public class PropertyPath
	{
		/// <summary>
		/// The property of that name in that group.
		/// </summary>
		public PropertyPath(string group, string name)
		{
			Group = group;
			Name = name;
		}

		/// <summary>The group of the property.</summary>
		public string Group { get; private set; }
		/// <summary>The name of the property.</summary>
		public string Name { get; private set; }

		/// <summary>
		/// The key of the property in a <see cref="PropertyBag"/> with this delimiter: group, delimiter, name (the name
		/// alone when there is no group).
		/// </summary>
		internal string ToKey(char delimiter)
		{
			return string.IsNullOrEmpty(Group) ? Name : Group + delimiter + Name;
		}
	}
}
