/*
 * Builds an in-memory set of requests and their detail rows, linked by RequestNumber, and shows it
 * in a hierarchical RadGridView. The constructor binds request rows to the main grid and adds one
 * child table definition related on RequestNumber. When a nested grid loads, its handler replaces
 * its DataContext with the detail rows of its parent request.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace Ticket219629_DefiningColumnsInChildGrid
{
	public partial class Window1
	{
		public Window1()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because RadGridView1 only exists once the XAML is
			// loaded.
			this.BindDataMainGrid();
		}

		void BindDataMainGrid()
		{
			System.Data.DataSet dataSource = GetDataSet();
			
			GridViewTableDefinition childTableDefinition = new GridViewTableDefinition();
			childTableDefinition.DataSource = dataSource.Tables["Details"].DefaultView;
			TableRelation relation = new TableRelation();
			// The pair matches the parent and child fields named RequestNumber, so each request
			// row expands to details carrying the same number.
			relation.FieldNames.Add(new FieldDescriptorNamePair("RequestNumber", "RequestNumber"));
			childTableDefinition.Relation = relation;
			this.RadGridView1.TableDefinition.ChildTableDefinitions.Add(childTableDefinition);

			this.RadGridView1.ItemsSource = dataSource.Tables["Requests"].DefaultView;
		}

		System.Data.DataSet GetDataSet()
		{
			System.Data.DataSet ds = new System.Data.DataSet();

			System.Data.DataTable requests = new System.Data.DataTable("Requests");
			// Columns added without a type are string columns, so every value here is a string.
			requests.Columns.Add("RequestNumber");
			requests.Columns.Add("RequestSum");
			requests.Columns.Add("RequestDescription");
			requests.Columns.Add("RequestType");
			requests.Columns.Add("OrderNumber");
			requests.Columns.Add("OrderSum");
			requests.Columns.Add("Supplier");
			requests.Columns.Add("OrderDescription");
			requests.Columns.Add("RequestBalance");

			requests.Rows.Add("80710981344", "375", "ABC", "DEF", "81250542","375", "ABC","", "0");
			requests.Rows.Add("81210981522", "225", "GHI", "JKL", "", "", "", "", "225");

			ds.Tables.Add(requests);

			System.Data.DataTable details = new System.Data.DataTable("Details");
			details.Columns.Add("RequestNumber", typeof(string));
			details.Columns.Add("Text", typeof(string));

			details.Rows.Add("80710981344", "111");
			details.Rows.Add("80710981344", "222");
			details.Rows.Add("80710981344", "333");
			details.Rows.Add("81210981522", "444");

			ds.Tables.Add(details);
			// By default this also makes parent RequestNumber values unique, so a duplicate
			// request number throws. RadGridView_Loaded looks the relation up by this name.
			ds.Relations.Add("RequestNumber", requests.Columns["RequestNumber"], details.Columns["RequestNumber"]);
			return ds;
		}

		private void RadGridView_Loaded(object sender, RoutedEventArgs e)
		{
			System.Data.DataRowView dataRowView = (System.Data.DataRowView)((RadGridView)sender).ParentRow.DataContext;
			System.Data.DataSet ds = dataRowView.DataView.Table.DataSet;
			// For request 80710981344 the child view holds details 111, 222 and 333.
			System.Data.DataView dataView = dataRowView.CreateChildView(ds.Relations["RequestNumber"]);
			((RadGridView)sender).DataContext = dataView;
		}
	}
}
