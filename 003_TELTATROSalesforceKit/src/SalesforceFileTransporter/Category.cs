using System.Collections.Generic;
using System.Linq;
using TELTATRO.SalesforceKit.Salesforce.Metadata;

namespace SalesforceFileTransporter
{
	/// <summary>
	/// A Salesforce data category, with its subcategories, and whether articles are published in it.
	/// </summary>
	public class Category
	{
		/// <summary>
		/// The category of the Metadata API description, with its subcategories, in the group given.
		/// </summary>
		public Category(DataCategory category, CategoryGroup root)
		{
			FullName = category.name;
			Name = category.label;
			Root = root;
			// A category without subcategories has a null array in the description. It becomes an
			// empty list, so Categories is never null. Every category in the subtree gets the same
			// root group.
			Categories = (category.dataCategory ?? new DataCategory[0]).Select(c => new Category(c, root)).ToList();
		}

		/// <summary>The unique name of the category.</summary>
		public string FullName { get; private set; }
		/// <summary>The label shown for the category.</summary>
		public string Name { get; private set; }
		/// <summary>The group the category belongs to.</summary>
		public CategoryGroup Root { get; private set; }
		/// <summary>The subcategories.</summary>
		public List<Category> Categories { get; private set; }
		/// <summary>Whether the category is chosen.</summary>
		public bool Selected { get; set; }
	}

	/// <summary>
	/// A Salesforce data category group and its tree of categories.
	/// </summary>
	public class CategoryGroup
	{
		/// <summary>
		/// The group of the Metadata API description.
		/// </summary>
		public CategoryGroup(DataCategoryGroup group)
		{
			FullName = group.fullName;
			Name = group.label;
			// Passing this lets each category in the tree refer back to this group through Root.
			Category = new Category(group.dataCategory, this);
		}

		/// <summary>The unique name of the group.</summary>
		public string FullName { get; private set; }
		/// <summary>The label shown for the group.</summary>
		public string Name { get; private set; }
		/// <summary>The top category of the group.</summary>
		public Category Category { get; private set; }

		/// <summary>
		/// The category of the group with this unique name; throws when there is none.
		/// </summary>
		public Category this[string categoryFullName]
		{
			// Searches the whole tree, the top category included.
			get { return Find(Category, categoryFullName) ?? throw new KeyNotFoundException(categoryFullName); }
		}

		static Category Find(Category category, string fullName)
		{
			// Depth first, parent before children. Select is lazy and FirstOrDefault stops at the
			// first match, so later branches are not searched. Returns null when nothing matches.
			return category.FullName == fullName ? category : category.Categories.Select(c => Find(c, fullName)).FirstOrDefault(c => c != null);
		}
	}
}
