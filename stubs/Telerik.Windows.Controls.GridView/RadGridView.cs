// Stand-in for Telerik's RadGridView, written from Window1's calls: it hands the grid's work on to WPF's DataGrid.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
	public class RadGridView : DataGrid
	{
		public GridViewTableDefinition TableDefinition { get; } = new GridViewTableDefinition();

		public DataTemplate HierarchyChildTemplate { get; set; }

		/// <summary>The row of the grid whose details hold this grid.</summary>
		public DataGridRow ParentRow
		{
			get
			{
				DependencyObject element = this;
				while (element != null && !(element is DataGridRow))
					element = VisualTreeHelper.GetParent(element);
				return (DataGridRow)element;
			}
		}

		/// <summary>
		/// Unlike Telerik's grid, this stub shows child rows through DataGrid row details, set only
		/// if child definitions exist when ItemsSource changes.
		/// </summary>
		protected override void OnItemsSourceChanged(System.Collections.IEnumerable oldValue, System.Collections.IEnumerable newValue)
		{
			base.OnItemsSourceChanged(oldValue, newValue);
			if (this.TableDefinition.ChildTableDefinitions.Count > 0)
				this.RowDetailsTemplate = this.HierarchyChildTemplate;
		}
	}

	public class GridViewDataColumn : DataGridTextColumn
	{
		public Binding DataMemberBinding
		{
			get { return (Binding)this.Binding; }
			set { this.Binding = value; }
		}
	}

	public class GridViewTableDefinition
	{
		public object DataSource { get; set; }

		public Data.TableRelation Relation { get; set; }

		public Collection<GridViewTableDefinition> ChildTableDefinitions { get; } = new Collection<GridViewTableDefinition>();
	}
}
