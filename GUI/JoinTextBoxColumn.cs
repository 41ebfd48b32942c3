/*
 * Shows, in a read-only grid text column, a field read from each row's parent row through the
 * named relation.
 */
using System.Data;
using System.Windows.Forms;

namespace GUI
{
	public class JoinTextBoxColumn : DataGridTextBoxColumn
	{
		private string relationName;
		private DataColumn parentField;

		public JoinTextBoxColumn(string RelationName, DataColumn ParentField)
		{
			relationName = RelationName;
			parentField = ParentField;
			base.ReadOnly = true;
		}

		protected override object GetColumnValueAtRow(CurrencyManager cm, int RowNum)
		{
			try
			{
				DataRow row = ((DataView)cm.List)[RowNum].Row;
				DataRow join_row = row.GetParentRow(relationName);
				return join_row[parentField].ToString();
			}
			catch
			{
				// Reached when the list is not a DataView, the relation is unknown or the row has
				// no parent, so the cell shows empty text.
				return "";
			}
		}

		protected override bool Commit(CurrencyManager cm, int RowNum)
		{
			return false;
		}

		public new bool ReadOnly
		{
			get
			{
				return true;
			}
		}
	}
}
