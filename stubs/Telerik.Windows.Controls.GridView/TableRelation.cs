// Stand-in for Telerik's table relation types, written from Window1's calls.
using System.Collections.ObjectModel;

namespace Telerik.Windows.Data
{
	public class TableRelation
	{
		/// <summary>
		/// Only stored here; Telerik's grid matches these pairs to pick child rows.
		/// </summary>
		public Collection<FieldDescriptorNamePair> FieldNames { get; } = new Collection<FieldDescriptorNamePair>();
	}

	public class FieldDescriptorNamePair
	{
		public FieldDescriptorNamePair(string parentFieldDescriptorName, string childFieldDescriptorName)
		{
			this.ParentFieldDescriptorName = parentFieldDescriptorName;
			this.ChildFieldDescriptorName = childFieldDescriptorName;
		}

		public string ParentFieldDescriptorName { get; }

		public string ChildFieldDescriptorName { get; }
	}
}
