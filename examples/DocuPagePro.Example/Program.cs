using System;
using System.Data.Odbc;
using System.Windows.Forms;

namespace DocuPagePro.Example
{
	/// <summary>
	/// Usage: DocuPagePro.Example.exe "ODBC connection string" FileName "expression"
	/// Checks the expression against the built-in fields and the properties stored for FileName,
	/// then prints it expanded for that file.
	/// </summary>
	class Program
	{
		static int Main(string[] args)
		{
			using (OdbcConnection conn = new OdbcConnection(args[0]))
			{
				conn.Open();
				OdbcCommand source = conn.CreateCommand();
				ListBox listFields = new ListBox();
				listFields.Items.AddRange(new object[] { "DATE", "TIME", "MONTH", "DAY", "YEAR", "USERNAME" });
				source.CommandText = "SELECT Docushare_Property FROM [Mapped Properties to Load] WHERE FileName=?";
				source.Parameters.Add("@fileName", OdbcType.VarChar).Value = args[1];
				using (OdbcDataReader reader = source.ExecuteReader())
				{
					while (reader.Read())
					{
						listFields.Items.Add(reader.GetString(0));
					}
				}

				PropertyExpression expression = new PropertyExpression(args[2]);
				string message = expression.isValid(listFields);
				if (message != null)
				{
					Console.WriteLine(message);
					return 1;
				}
				try
				{
					Console.WriteLine(expression.evaluate(source, args[1]));
				}
				catch (ApplicationException e)
				{
					Console.WriteLine(e.Message);
					return 1;
				}
			}
			return 0;
		}
	}
}
