/*
 * Builds two SQLite databases through ODBC in a fresh temp folder: parts.db with a Parts table,
 * and props.db, whose tables come from schema.sql and which gets five properties for a.pdf. Each
 * test makes a PropertyExpression and either calls isValid with a fixed ListBox of fields or calls
 * evaluate with the shared command and a.pdf. xUnit makes a new instance for each test, so the
 * constructor and Dispose run around every test.
 */
using System;
using System.Data.Odbc;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DocuPagePro.Tests
{
	/// <summary>
	/// Runs PropertyExpression against SQLite databases, made through ODBC from schema.sql in a
	/// temp folder, and a ListBox of fields, as the example joins them.
	/// </summary>
	public class PropertyExpressionTests : IDisposable
	{
		/// <summary>
		/// A random name under the temp path, removed with both database files in Dispose.
		/// </summary>
		private string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		private OdbcConnection conn;
		private OdbcCommand source;

		public PropertyExpressionTests()
		{
			Directory.CreateDirectory(folder);
			string parts = Path.Combine(folder, "parts.db");
			// This connection closes before any test runs, and the lookup tests reach parts.db
			// only through the Catalog property's connection string.
			using (OdbcConnection partsConn = new OdbcConnection("Driver=SQLite3;Database=" + parts))
			{
				partsConn.Open();
				new OdbcCommand("CREATE TABLE Parts (Code TEXT, Kind TEXT, Name TEXT)", partsConn).ExecuteNonQuery();
				// Both rows share code P-7 and differ only by Kind, so the tests expect Bolt 7 for
				// a lookup on Code alone and Nut 7 once Kind=nut is added.
				foreach (string[] row in new[] { new[] { "bolt", "Bolt 7" }, new[] { "nut", "Nut 7" } })
				{
					OdbcCommand insert = new OdbcCommand("INSERT INTO Parts VALUES (?, ?, ?)", partsConn);
					insert.Parameters.Add("@code", OdbcType.VarChar).Value = "P-7";
					insert.Parameters.Add("@kind", OdbcType.VarChar).Value = row[0];
					insert.Parameters.Add("@name", OdbcType.VarChar).Value = row[1];
					insert.ExecuteNonQuery();
				}
			}

			conn = new OdbcConnection("Driver=SQLite3;Database=" + Path.Combine(folder, "props.db"));
			conn.Open();
			source = conn.CreateCommand();
			// schema.sql must sit in the test output folder and must create [Mapped Properties to
			// Load] with the five columns in the order Store writes them.
			source.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
			source.ExecuteNonQuery();
			Store("Title", "annual report", 0, null);
			// Code is stored as an expression whose expanded value is ANN, and the tests expect
			// {Code} to give ANN.
			Store("Code", "{Title.left(3)}", 1, "ANN");
			Store("PartNo", "P-7", 0, null);
			Store("Kind", "nut", 0, null);
			Store("Catalog", "Driver=SQLite3;Database=" + parts, 0, null);
		}

		private void Store(string property, string value, int isExpression, string expanded)
		{
			OdbcCommand insert = conn.CreateCommand();
			insert.CommandText = "INSERT INTO [Mapped Properties to Load] VALUES (?, ?, ?, ?, ?)";
			insert.Parameters.Add("@fileName", OdbcType.VarChar).Value = "a.pdf";
			insert.Parameters.Add("@property", OdbcType.VarChar).Value = property;
			insert.Parameters.Add("@value", OdbcType.VarChar).Value = value;
			insert.Parameters.Add("@isExpression", OdbcType.Int).Value = isExpression;
			// A null expanded value is written as DBNull.Value, the ADO.NET form of SQL NULL.
			insert.Parameters.Add("@expanded", OdbcType.VarChar).Value = (object)expanded ?? DBNull.Value;
			insert.ExecuteNonQuery();
		}

		public void Dispose()
		{
			// The connection is closed first, since an open database file can block deleting the
			// folder.
			conn.Dispose();
			Directory.Delete(folder, true);
		}

		private string Evaluate(string expression)
		{
			return new PropertyExpression(expression).evaluate(source, "a.pdf");
		}

		private static string IsValid(string expression)
		{
			ListBox listFields = new ListBox();
			// Only these four names count as fields here; stored properties such as PartNo or
			// Catalog, and built-ins such as MONTH, are not in the list.
			listFields.Items.AddRange(new object[] { "DATE", "YEAR", "Title", "Code" });
			return new PropertyExpression(expression).isValid(listFields);
		}

		[Fact]
		public void IsValidAcceptsListedFieldsWithChainedModifiers()
		{
			Assert.Null(IsValid("{Title.uppercase().left(3)} on {DATE.format(\"dd-MM-yyyy\")}, {Code.mid(1, 2)}"));
		}

		[Theory]
		[InlineData("{Title} {Author}", "Invalid expression; field Author not found for expression: Author")]
		[InlineData("{Title.shout()}", "Unrecognized modifier; cannot understand shout() in expression.")]
		[InlineData("{Title.left(\"x\")}", "Syntax error in modifier; cannot understand arguments to left(\"x\") in expression.")]
		[InlineData("{Title.left(3)x}", "Syntax error in expression; excess characters after left modifier.")]
		[InlineData("{Title x}", "Syntax error in expression after Title")]
		public void IsValidNamesTheFirstProblem(string expression, string message)
		{
			Assert.Equal(message, IsValid(expression));
		}

		[Fact]
		public void EvaluateExpandsBuiltInFields()
		{
			DateTime now = DateTime.Now;
			// YEAR and MONTH are expected unpadded, so month 3 gives 3 rather than 03.
			Assert.Equal(now.ToString("yyyy-MM") + " " + now.Year + now.Month + " " + Environment.UserName,
				Evaluate("{DATE.format(\"yyyy-MM\")} {YEAR}{MONTH} {USERNAME}"));
		}

		[Fact]
		public void EvaluateExpandsStoredPropertyWithChainedModifiers()
		{
			// propercase turns "annual report" into "Annual Report" and mid(7) gives "Report";
			// uppercase then mid(7,3) gives "REP", so mid counts from 0.
			Assert.Equal("Report: REP", Evaluate("{Title.propercase().mid(7)}: {Title.uppercase().mid(7,3)}"));
		}

		/// <summary>
		/// An unknown property expands to empty, a date format leaves text as it is, a backslash
		/// keeps the brace literal, and an unknown modifier comes back as the message text instead
		/// of an exception.
		/// </summary>
		[Theory]
		[InlineData("{Code}", "ANN")]
		[InlineData("[{Author}]", "[]")]
		[InlineData("{Title.left(6)}-{Title.right(6)}", "annual-report")]
		[InlineData("{Title.format(\"yyyy\").uppercase()}", "ANNUAL REPORT")]
		[InlineData(@"\{Title}", @"\{Title}")]
		[InlineData("{Title.shout()}", "Unrecognized modifier; cannot understand shout() in expression.")]
		public void EvaluateStoredPropertyRules(string expression, string expected)
		{
			Assert.Equal(expected, Evaluate(expression));
		}

		[Theory]
		[InlineData("{Catalog.lookup(\"SELECT Name FROM Parts WHERE Code=?\", PartNo)}", "Bolt 7")]
		[InlineData("{Catalog.lookup(\"SELECT Name FROM Parts WHERE Code=? AND Kind=?\", PartNo, Kind)}", "Nut 7")]
		public void EvaluateLooksUpInAnotherDataSource(string expression, string expected)
		{
			Assert.Equal(expected, Evaluate(expression));
		}

		/// <summary>
		/// A missing key property, a lookup that finds no row and excess characters throw
		/// ApplicationException from evaluate; StartsWith allows the message to go on past the
		/// checked prefix.
		/// </summary>
		[Theory]
		[InlineData("{Catalog.lookup(\"SELECT Name FROM Parts WHERE Code=?\", Author)}", "Key value for lookup (\"Author\") cannot be determined.")]
		[InlineData("{Catalog.lookup(\"SELECT Name FROM Parts WHERE Code=?\", Title)}", "Lookup of annual report failed.")]
		[InlineData("{Title.left(3)x}", "Syntax error in expression; excess characters after left modifier.")]
		public void EvaluateThrowsOnFailedLookupAndExcessCharacters(string expression, string message)
		{
			Assert.StartsWith(message, Assert.Throws<ApplicationException>(() => Evaluate(expression)).Message);
		}
	}
}
