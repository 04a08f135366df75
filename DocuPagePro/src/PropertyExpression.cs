using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;


namespace DocuPagePro
{
	#region PropertyExpression Class Declaration

	/// <summary>
	/// This class parses and validates a property expression. It expands
	/// braced field names to database table fields and executes modifiers to those
	/// expressions. The syntax is a subset of Microsoft Excel's syntax as follows:
	/// 
	/// field expressions are surrounded by curly braces: {...}
	/// the thing inside the curly braces must start with a field name. It is
	///   expanded with the value found in the "Mapped Properties to Load" table,
	///   or with the current DATE, TIME, MONTH, DAY, YEAR or USERNAME.
	/// modifiers can be appended to field names within the curly  braces,
	///   using a period: fieldName.Modifier(arg1,arg2);
	///   
	///   Available modifiers are:
	///   
	///      lowercase:   Converts any uppercase characters to lowercase
	///      uppercase:   Converts any lowercase characters to uppercase
	///      propercase:  Converts text to Proper Case (title case) meaning
	///                   the first character of each word is converted to uppercase.
	///      left(x):     Extracts x characters from the left side of the string
	///      right(x):    Extracts x characters from the right side of the string
	///      mid(x,y):    Extracts y characters from the string, starting at the x-th position.
	///                   If 'y' is not specified, the remaining string is returned
	///      lookup("query",FieldName):
	///                   Executes the query as a scalar and returns the first
	///                   found value if any.
	///      format (   "format specifier") -- formats the date or time as specified,
	///                   using the custom format specifiers described in the .Net framework
	///                   class library. Examples:
	///                    {DATE.format("dd-MM-yyyy")} produces a date formatted as:  20-03-2016
	///                    {TIME.format("HH:mm:ss") } produces a time formatted as:   19:23:07
	///                   If the format() modifier is not specified on the date/time fields, the
	///                   computer regional short date/time are used.
	///      
	/// </summary>
	public class PropertyExpression
	{
		private string expression;
		/// <summary>
		/// Group 1 matches the start of the text or follows one character that is not a backslash,
		/// without taking it, so a brace preceded by a backslash is never expanded and fields that
		/// touch are all found; group 2 holds the braced text itself, braces included.
		/// </summary>
		static private Regex bracedRE = new Regex(@"(\A|(?<=[^\\]))(\{[^\}]+\})");
		static private Regex fieldNameRE = new Regex(@"^(\w+)");
		/// <summary>
		/// Matches one ".name(args)" modifier; the argument list may be empty, a quoted string or a
		/// number, followed by any count of ", \"string\"" or ", word" items.
		/// </summary>
		static private Regex modRE = new Regex(@"\.(\w+)\s*[(]\s*(?:(?:""[^""]+"")|\d+)?\s*(?:(?:,\s*""[^""]+"")|(?:,\s*\w+))*\s*[)]");
		static private Regex modifierOnlyRE = new Regex(@"^([A-Za-z]+)");
		static private Regex modifierZeroArgs = new Regex("^([A-Za-z]+)\\s*[(]\\s*[)]\\s*$");
		static private Regex modifierOneNum = new Regex(@"^([A-Za-z]+)\s*[(]\s*(\d+)\s*[)]\s*$");
		static private Regex modifierTwoNums = new Regex(@"^([A-Za-z]+)\s*[(]\s*(\d+)\s*,\s*(\d+)\s*[)]\s*$");
		static private Regex modifierOneOrTwoNums = new Regex(@"^([A-Za-z]+)\s*[(]\s*(\d+)\s*,?\s*(\d+)?\s*[)]\s*$");
		static private Regex modifierStr = new Regex("^([A-Za-z]+)\\s*[(]\\s*\"([^\"]+)\"\\s*[)]\\s*$");
		static private Regex modifierStrAndToken = new Regex(@"^([A-Za-z]+)\s*[(]\s*""([^""]+)""\s*,\s*(\w+)\s*,?\s*(\w+)?\s*[)]\s*$");
		/// <summary>
		/// Maps each lower-case modifier name to the pattern its whole argument list has to match;
		/// it is filled once, by the static constructor.
		/// </summary>
		static private Dictionary<string, Regex> knownMods = null;

		#region static constructor

		static PropertyExpression()
		{
			knownMods = new Dictionary<string, Regex>();

			knownMods.Add("lowercase", modifierZeroArgs);
			knownMods.Add("uppercase", modifierZeroArgs);
			knownMods.Add("propercase", modifierZeroArgs);
			knownMods.Add("left", modifierOneNum);
			knownMods.Add("right", modifierOneNum);
			knownMods.Add("mid", modifierOneOrTwoNums);
			knownMods.Add("lookup", modifierStrAndToken);
			knownMods.Add("format", modifierStr);
		}

		#endregion

		public PropertyExpression(string exp)
		{
			expression = exp;
		}

		/// <summary>
		/// Returns null when every braced field names an item in listFields and every modifier
		/// parses, otherwise a message naming the first problem found. Validation stops at the
		/// first error.
		/// </summary>
		public string isValid(ListBox listFields)
		{
			Match m = bracedRE.Match(expression);

			while (m.Success)
			{
				string quantity = m.Groups[2].Value;
				// Strips the surrounding braces, so "{NAME.left(3)}" becomes "NAME.left(3)".
				quantity = quantity.Substring(1, quantity.Length - 2);
				int idx = 0;
				string fieldName = fieldNameRE.Match(quantity).Groups[1].ToString();

				// Field names are compared exactly, so DATE, TIME and the other built-in names
				// pass only when listFields contains them.
				if (listFields.Items.IndexOf(fieldName) == -1)
				{
					return "Invalid expression; field " + fieldName + " not found for expression: " + quantity;
				}
				else
				{
					// idx counts the characters consumed by the field name and the modifiers;
					// anything left over shows text that no modifier pattern matched.
					idx += fieldName.Length;
				}

				string unresolvedMod = null;
				for (Match n = modRE.Match(quantity); n.Success; n = n.NextMatch())
				{

					// Drops the leading '.', so ".left(3)" gives "left(3)".
					string modIndicator = n.Groups[0].ToString().Substring(1);
					idx += modIndicator.Length + 1;    // '+1' for the '.' in the modifier indicator.

					// Extract the modifier name
					Match m1 = modifierOnlyRE.Match(modIndicator);
					if (!m1.Success)
					{
						return "Invalid modifier; cannot understand " + modIndicator + " in expression.";
					}

					unresolvedMod = m1.Groups[1].Value;
					string modName = m1.Groups[1].Value.ToLower();
					Regex modDetector = null;

					if (knownMods.TryGetValue(modName, out modDetector))
					{
						if (!modDetector.IsMatch(modIndicator))
						{
							return "Syntax error in modifier; cannot understand arguments to " + modIndicator + " in expression.";
						}
					}
					else
					{
						return "Unrecognized modifier; cannot understand " + modIndicator + " in expression.";
					}
				}

				// Example: "NAME.left(3)x" consumes 4 + 8 = 12 of 13 characters, so the trailing x
				// is reported.
				if (idx < quantity.Length)
				{
					if (unresolvedMod != null)
					{
						return "Syntax error in expression; excess characters after " + unresolvedMod + " modifier.";
					}
					else
					{
						return "Syntax error in expression after " + fieldName;
					}
				}

				m = m.NextMatch();
			}   // while
			return null;
		}   // isValid

		/// <summary>
		/// Expands every braced field in the expression for the given fileName and returns the
		/// expanded text. A bad modifier name returns an error message in place of a result, while
		/// modifier syntax errors and failed lookups throw ApplicationException.
		/// </summary>
		public string evaluate(OdbcCommand source,string fileName)
		{
			string result = "";
			string original = expression;
			// Captured once so every DATE, TIME, MONTH, DAY and YEAR field, and every format()
			// modifier, sees the same instant.
			DateTime now = DateTime.Now;
			

			Match n = bracedRE.Match(expression);

			while (n.Success)
			{
				string quantity = n.Groups[2].Value;
				quantity = quantity.Substring(1, quantity.Length - 2);
				int idx = 0;
				string expFieldName = fieldNameRE.Match(quantity).Groups[1].ToString();
				// Built-in names are matched case-sensitively; "date" is looked up as a stored
				// property instead.
				if (expFieldName.Equals("DATE"))
				{
					// Slashes become dashes in the regional short date; for example 20/03/2016
					// becomes 20-03-2016.
					result = now.Date.ToShortDateString().Replace("/", "-");
				}
				else if (expFieldName.Equals("TIME"))
				{
					result = now.ToShortTimeString();
				}
				else if (expFieldName.Equals("MONTH"))
				{
					result = now.Month.ToString();
				}
				else if (expFieldName.Equals("DAY"))
				{
					result = now.Day.ToString();
				}
				else if (expFieldName.Equals("YEAR"))
				{
					result = now.Year.ToString();
				}
				else if (expFieldName.Equals("USERNAME"))
				{
					result = Environment.UserName;
				}
				else
				{
					// Returns the expanded value when IsExpression is nonzero and the raw
					// Property_Value otherwise.
					source.CommandText = "SELECT Iif([Mapped Properties to Load].IsExpression=0, [Mapped Properties to Load].Property_Value, [Mapped Properties to Load].ExpressionExpanded) " +
										 "FROM [Mapped Properties to Load] " +
										 "WHERE ( (([Mapped Properties to Load].FileName)=?) " +
										 " AND   (([Mapped Properties to Load].Docushare_Property)=?));";
					source.Parameters.Clear();
					source.Parameters.Add("@fileName", OdbcType.VarChar).Value = fileName;
					source.Parameters.Add("@property", OdbcType.VarChar).Value = expFieldName;

					try
					{
						// A missing row makes ExecuteScalar return null, and ToString then throws;
						// that failure, like any query error, yields an empty value.
						result = source.ExecuteScalar().ToString();
					}
					catch (Exception)
					{
						result = "";
					}
					// This value may refer to an expression as well.
				}

				idx += expFieldName.Length;
				string unresolvedMod = null;

				// Modifiers run left to right, each one working on the output of the one before.
				for (Match m = modRE.Match(quantity); m.Success; m = m.NextMatch())
				{
					string modIndicator = m.Groups[0].ToString().Substring(1);
					idx += modIndicator.Length + 1;    // '+1' for the '.' in the modifier indicator.

					// Extract the modifier name
					Match m1 = modifierOnlyRE.Match(modIndicator);
					if (!m1.Success)
					{
						return "Invalid modifier; cannot understand " + modIndicator + " in expression.";
					}

					unresolvedMod = m1.Groups[1].Value;
					string modName = m1.Groups[1].Value.ToLower();
					Regex modDetector = null;
					Match parms = null;

					if (knownMods.TryGetValue(modName, out modDetector))
					{

						if (!modDetector.IsMatch(modIndicator))
						{
							throw new ApplicationException("Syntax error in modifier; cannot understand " + modIndicator + " in expression: " + quantity);
						}

						switch (modName)
						{
							case "lowercase":
								result = result.ToLower();
								break;

							case "uppercase":
								result = result.ToUpper();
								break;

							case "propercase":
								// Obtain the curren tculture
								CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

								// retruns object that defines how to display current culture
								TextInfo textInfo = cultureInfo.TextInfo;
								result = textInfo.ToTitleCase(result);
								break;

							case "left":
								parms = modDetector.Match(modIndicator);
								int idx1 = Int32.Parse(parms.Groups[2].Value);
								// A count at or past the length leaves the value unchanged; for
								// example "ABC".left(5) stays "ABC".
								if (result.Length > idx1)
								{
									result = result.Substring(0, idx1);
								}
								break;

							case "right":
								parms = modDetector.Match(modIndicator);
								int idx2 = Int32.Parse(parms.Groups[2].Value);
								if (result.Length > idx2)
								{
									result = result.Substring(result.Length - idx2);
								}
								break;

							case "mid":
								parms = modDetector.Match(modIndicator);
								// The start position is zero-based: "ABCDEF".mid(1,3) gives "BCD",
								// "ABCDEF".mid(4,5) gives "EF", and "ABCDEF".mid(6,2) gives "".
								if (parms.Groups[3].Success)
								{
									idx1 = Int32.Parse(parms.Groups[2].Value);
									int idx3 = Int32.Parse(parms.Groups[3].Value);
									if (result.Length > idx1)
									{
										if (result.Length > idx1 + idx3)
										{
											result = result.Substring(idx1, idx3);
										}
										else
										{
											result = result.Substring(idx1);
										}
									}
									else
									{
										result = "";
									}
								}
								else
								{
									idx1 = Int32.Parse(parms.Groups[2].Value);
									// With only a start, everything from it onward is kept, or the
									// empty string when the start is at or past the end.
									if (result.Length > idx1)
									{
										result = result.Substring(idx1);
									}
									else
									{
										result = "";
									}
								}
								break;

							case "format":
								// On any other field, format() is skipped, and 'continue' moves
								// straight on to the next modifier.
								if (!expFieldName.Equals("DATE") && !expFieldName.Equals("TIME"))
								{
									continue;                      // Apply the modifier ONLY if it is a date or time field
								}
								parms = modDetector.Match(modIndicator);
								// The value is formatted again from the captured time, so a
								// format() placed after other modifiers replaces their output.
								result = now.ToString(parms.Groups[2].Value);
								break;


							case "lookup":
								parms = modDetector.Match(modIndicator);

								// The first element of parms contains the entire query string
								string query = parms.Groups[2].Value;

								// The second element of parms contains the 'key' DB field
								string key = parms.Groups[3].Value;
								string key2;

								// The third element (Index 4) contains the key 2 field, if any
								if (parms.Groups.Count > 4)
								{
									key2 = parms.Groups[4].Value;
								}
								else
								{
									key2 = null;
								}
								if (key2 != null && key2.Length == 0)
								{
									key2 = null;
								}

								// The first and second values in parms are the query string and key if present.
								source.CommandText = "SELECT Iif([Mapped Properties to Load].IsExpression=0, [Mapped Properties to Load].Property_Value, [Mapped Properties to Load].ExpressionExpanded) " +
													 "FROM [Mapped Properties to Load] " +
													 "WHERE ( (([Mapped Properties to Load].FileName)=?) " +
													 " AND   (([Mapped Properties to Load].Docushare_Property)=?));";
								source.Parameters.Clear();
								source.Parameters.Add("@fileName", OdbcType.VarChar).Value = fileName;
								source.Parameters.Add("@property", OdbcType.VarChar).Value = key;
								try
								{
									// Each key token names a stored property for the same file;
									// its value, not the token, is what gets bound to the query.
									key = source.ExecuteScalar().ToString();
								}
								catch (Exception e)
								{
									throw new ApplicationException("Key value for lookup (\"" + parms.Groups[3].Value + "\") cannot be determined. Lookup: " + modIndicator, e);
								}
								if (key2 != null)
								{
									source.CommandText = "SELECT Iif([Mapped Properties to Load].IsExpression=0, [Mapped Properties to Load].Property_Value, [Mapped Properties to Load].ExpressionExpanded) " +
														 "FROM [Mapped Properties to Load] " +
														 "WHERE ( (([Mapped Properties to Load].FileName)=?) " +
														 " AND   (([Mapped Properties to Load].Docushare_Property)=?));";
									source.Parameters.Clear();
									source.Parameters.Add("@fileName", OdbcType.VarChar).Value = fileName;
									source.Parameters.Add("@property", OdbcType.VarChar).Value = key2;
									try
									{
										key2 = source.ExecuteScalar().ToString();
									}
									catch (Exception e)
									{
										throw new ApplicationException("Key value for lookup (\"" + parms.Groups[4].Value + "\") cannot be determined. Lookup: " + modIndicator, e);
									}
								}

								// Remove any leftover backslashes from the connection string
								result = result.Replace(@"\", "");

								// At this point we have the query string, key, and connection string.
								// Execute the query within the specified data source.
								using (OdbcConnection conn = new OdbcConnection(result))
								{
									conn.Open();
									OdbcCommand cmd = new OdbcCommand(query);
									cmd.Connection = conn;
									// ODBC binds '?' markers by position, so the key fills the
									// first marker of the query and key2 the second.
									cmd.Parameters.Add("@p1", OdbcType.VarChar).Value = key;

									if (key2 != null)
									{
										cmd.Parameters.Add("@p2", OdbcType.VarChar).Value = key2;
									}
									try
									{
										// We have the command; execute it
										object rval = cmd.ExecuteScalar();
										// A query that finds no row returns null, and ToString
										// then throws, which is reported as a failed lookup.
										result = rval.ToString();
									}
									catch (Exception e)
									{
										throw new ApplicationException("Lookup of " + key + " failed. Query: " + query, e);
									}
									finally
									{
										conn.Close();
									}
								}

								break;

							default:
								break;
						}

					}
					else
					{
						return "Unrecognized modifier; cannot understand " + modIndicator + " in expression.";
					}
				}

				if (idx < quantity.Length)
				{
					if (unresolvedMod != null)
					{
						throw new ApplicationException("Syntax error in expression; excess characters after " + unresolvedMod + " modifier.");
					}
					else
					{
						throw new ApplicationException("Syntax error in expression after " + expFieldName);
					}
				}

				// Process the results here to replace the text; a copy preceded by a backslash stays as it is
				original = Regex.Replace(original, @"(?<!\\)" + Regex.Escape("{" + quantity + "}"), match => result);

				n = n.NextMatch();
			}   // while

			return original;
		}   // evaluate
	}
	#endregion

}
