// Stand-in for Android.Database.ICursor and MatrixCursor (Mono.Android): rows of strings.
using System.Collections.Generic;
using System.Linq;

namespace Android.Database
{
	public interface ICursor : Android.Runtime.IJavaObject
	{
		bool MoveToFirst ();
		bool MoveToNext ();
		int GetColumnIndex (string columnName);
		string GetString (int columnIndex);
		void Close ();
	}

	public class MatrixCursor : Java.Lang.Object, ICursor
	{
		readonly string[] columns;
		readonly List<string[]> rows;
		int position = -1;

		/// <summary>
		/// Android's MatrixCursor takes only column names; rows are then added with AddRow.
		/// </summary>
		public MatrixCursor (string[] columnNames, IEnumerable<string[]> rows)
		{
			columns = columnNames;
			this.rows = rows.ToList ();
		}

		public bool MoveToFirst () => (position = 0) < rows.Count;
		public bool MoveToNext () => ++position < rows.Count;
		public int GetColumnIndex (string columnName) => System.Array.IndexOf (columns, columnName);
		public string GetString (int columnIndex) => rows [position] [columnIndex];
		public void Close () { }
	}
}
