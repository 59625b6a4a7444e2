/*
 * Static helpers that translate between Revit enum values (parameter types, unit types, display
 * units, parameter groups, built-in categories) and their display labels or enum-name strings. The
 * grouping method first builds a sorted table of labelled unit types, then walks every
 * ParameterType and files each labelled one under a UnitGroup, either through a name match against
 * that table or through substring heuristics. The string lookups at the end scan an enum and
 * return the first member whose lowercased, underscore-free name ends with the input. Nothing is
 * cached, so every call re-reads enums and Revit labels. Label lookups that throw are swallowed,
 * which drops those values from the results.
 */
using JaldeRa.Utilities;
using JaldeRa.Utilities.Comparers;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaldeRa.Revit.UnitUtilities.HelperUtilities
{
	/// <summary>
	/// Has only static methods and holds no fields, so calls need no set-up and may run in any
	/// order.
	/// </summary>
	public class UnitTypeEnumerator
	{
		/// <summary>
		/// search can't work for parameter ex: ALLOW_JOIN_ELEMENT
		/// or in cases for varios unit type
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public static bool HasDisplayUnitType(Parameter parameter)
		{
			// Reading Definition can throw; any exception falls through to the final return true.
			try
			{
				// A null parameter skips the switch and also ends up returning true.
				if (parameter is object)
				{
					ParameterType pType = parameter.Definition.ParameterType;
					switch (pType)
					{
						// These types report a display unit.
						case ParameterType.Number:
						case ParameterType.Length:
						case ParameterType.Area:
						case ParameterType.Volume:
						case ParameterType.Angle:
						case ParameterType.Force:
						case ParameterType.LinearForce:
						case ParameterType.AreaForce:
						case ParameterType.Moment:
							{
								return true;
							}

						// These types report no display unit.
						case ParameterType.Invalid:
						case ParameterType.Text:
						case ParameterType.Integer:
						case ParameterType.URL:
						case ParameterType.Material:
						case ParameterType.YesNo:
						case ParameterType.NumberOfPoles:
						case ParameterType.FixtureUnit:
						case ParameterType.FamilyType:
						case ParameterType.LoadClassification:
						case ParameterType.Image:
							{
								return false;
							}

						default:
							{
								// Any type not listed above returns true only when its underlying
								// integer exceeds 100, otherwise false.
								return pType > (ParameterType)100;
							}
					}
				}
			}
			catch (Exception)
			{
			}

			// Reached only for a null parameter or after an exception, so the result is then true.
			return true;
		}

		/// <summary>
		/// Differs from the Parameter overload: Number and Currency count as having no unit, and
		/// every unlisted type returns true, so both overloads can disagree for the same type.
		/// </summary>
		public static bool HasDisplayUnitType(ParameterType parameterType)
		{
			try
			{
				switch (parameterType)
				{
					case ParameterType.Invalid:
					case ParameterType.Text:
					case ParameterType.Integer:
					case ParameterType.Number:
					case ParameterType.URL:
					case ParameterType.Material:
					case ParameterType.YesNo:
					case ParameterType.NumberOfPoles:
					case ParameterType.FixtureUnit:
					case ParameterType.FamilyType:
					case ParameterType.LoadClassification:
					case ParameterType.Image:
					case ParameterType.Currency:
						{
							return false;
						}
				}
			}
			catch (Exception)
			{
			}

			return true;
		}

		/// <summary>
		/// group by unit group
		/// </summary>
		/// <param name="doc"></param>
		/// <returns></returns>
		public static Dictionary<UnitGroup, Dictionary<string, ParameterType>> GetGroupedParameterTypesByUnitGroup(Document doc)
		{
			// Outer key is the unit group; the inner dictionary maps a parameter-type label to its
			// ParameterType.
			Dictionary<UnitGroup, Dictionary<string, ParameterType>> typesDict = new Dictionary<UnitGroup, Dictionary<string, ParameterType>>();

			List<UnitType> unitTypeEnumValues = GetUnitTypesList();

			// Item1 is the label (or enum name), Item2 the unit type, Item3 its group, Item4 the
			// enum name without its first underscore part.
			List<Tuple<string, UnitType, UnitGroup, string>> allNameUnitTypeGroup = new List<Tuple<string, UnitType, UnitGroup, string>>();

			foreach (UnitType unit in unitTypeEnumValues)
			{
				try
				{
					// Example: "UT_Length" splits into ["UT", "Length"]; dropping the first part
					// and joining the rest gives "Length", the form later compared with
					// ParameterType names.
					List<string> unParts = unit.ToString().Split('_').ToList();
					unParts.RemoveAt(0);
					string utNameFromParts = string.Empty;
					unParts.ForEach(x => utNameFromParts += x);

					try
					{
						string unName = LabelUtils.GetLabelFor(unit);
						allNameUnitTypeGroup.Add(new Tuple<string, UnitType, UnitGroup, string>(unName, unit, UnitUtils.GetUnitGroup(unit), utNameFromParts));
					}
					catch (Exception)
					{
						// If the label or group lookup throws, the unit type is still kept, under
						// its enum name and UnitGroup.Common.
						allNameUnitTypeGroup.Add(new Tuple<string, UnitType, UnitGroup, string>(unit.ToString(), unit, UnitGroup.Common, utNameFromParts));
					}
				}
				catch
				{
				}
			}

			// Sorted by label, so when several entries share a compact name, FirstOrDefault below
			// picks the alphabetically first one.
			allNameUnitTypeGroup = allNameUnitTypeGroup.OrderBy(x => x.Item1).ToList();


			List<ParameterType> parameterTypeList = GetParameterTypesList();

			foreach (ParameterType parameterType in parameterTypeList)
			{
				try
				{
					switch (parameterType)
					{
						// These parameter types are never placed in any group.
						case ParameterType.Invalid:
						case ParameterType.FamilyType:
						case ParameterType.LoadClassification:
							{
								continue;
							}
					}

					string parameterTypeName = parameterType.ToString();

					string parameterTypeNamRvt = string.Empty;
					try
					{
						parameterTypeNamRvt = LabelUtils.GetLabelFor(parameterType);
					}
					catch (Exception)
					{
						// Parameter types with no Revit label are left out entirely.
						continue;
					}

					// Case-insensitive whole-name equality, e.g. ParameterType.Length matches the
					// entry built from UT_Length.
					Tuple<string, UnitType, UnitGroup, string> unitTypeMatch = allNameUnitTypeGroup
						.Where(utWithGroup =>
						{
							return utWithGroup.Item4.ToLower() == parameterTypeName.ToLower();
						})
						.FirstOrDefault();

					if (unitTypeMatch is object)
					{
						UnitGroup utGr = unitTypeMatch.Item3;

						// These fixed assignments override whatever group the matched unit type
						// reported.
						if (parameterType == ParameterType.FixtureUnit)
						{
							utGr = UnitGroup.Piping;
						}
						else if (parameterType == ParameterType.MassPerUnitLength ||
							parameterType == ParameterType.MomentOfInertia ||
							parameterType == ParameterType.WeightPerUnitLength)
						{
							utGr = UnitGroup.Structural;
						}
						else if (parameterType == ParameterType.NumberOfPoles)
						{
							utGr = UnitGroup.Electrical;
						}

						if (!typesDict.ContainsKey(utGr))
						{
							typesDict.Add(utGr, new Dictionary<string, ParameterType>());
						}
						// Within a group, the first parameter type seen for a label is kept and
						// later ones with the same label are ignored.
						if (!typesDict[utGr].ContainsKey(parameterTypeNamRvt))
						{
							typesDict[utGr].Add(parameterTypeNamRvt, parameterType);
						}
					}
					else
					{
						// Fallback heuristic: each later check overwrites the earlier ones, so a
						// name containing both "Pipe" and "Electrical" ends in Electrical. The
						// HVAC check reads the Revit label; the others read the enum name.
						UnitGroup ut = UnitGroup.Common;
						if (parameterTypeNamRvt.Contains("HVAC"))
						{
							ut = UnitGroup.HVAC;
						}
						if (parameterTypeName.Contains("Pipe") || parameterTypeName.Contains("Piping"))
						{
							ut = UnitGroup.Piping;
						}
						if (parameterTypeName.Contains("Reinforcement") || parameterTypeName.Contains("Structural") || parameterTypeName.Contains("Section"))
						{
							ut = UnitGroup.Structural;
						}
						if (parameterTypeName.Contains("Electrical"))
						{
							ut = UnitGroup.Electrical;
						}

						// The same forced assignments as in the matched branch, applied last so
						// they win over the heuristic.
						if (parameterType == ParameterType.FixtureUnit)
						{
							ut = UnitGroup.Piping;
						}
						else if (parameterType == ParameterType.MassPerUnitLength ||
							parameterType == ParameterType.MomentOfInertia ||
							parameterType == ParameterType.WeightPerUnitLength)
						{
							ut = UnitGroup.Structural;
						}
						else if (parameterType == ParameterType.NumberOfPoles)
						{
							ut = UnitGroup.Electrical;
						}

						if (!typesDict.ContainsKey(ut))
						{
							typesDict.Add(ut, new Dictionary<string, ParameterType>());
						}
						if (!typesDict[ut].ContainsKey(parameterTypeNamRvt))
						{
							typesDict[ut].Add(parameterTypeNamRvt, parameterType);
						}
					}
				}
				catch (Exception)
				{
				}
			}

			// Groups that received no parameter type never appear as keys.
			return typesDict;
		}

		/// <summary>
		/// get base unit list from Revit API
		/// </summary>
		/// <returns></returns>
		public static List<UnitType> GetUnitTypesList()
		{
			return UnitUtils.GetValidUnitTypes().ToList();
		}

		/// <summary>
		/// Builds label/type pairs for every labelled parameter type except the three skipped
		/// below, sorted by label.
		/// </summary>
		public static List<NameParameterType> GetParameterTypesAndNames()
		{
			List<NameParameterType> namedTypes = new List<NameParameterType>();

			var parameterTypeList = GetParameterTypesList();

			foreach (ParameterType parameterType in parameterTypeList)
			{
				try
				{
					switch (parameterType)
					{
						case ParameterType.Invalid:
						case ParameterType.FamilyType:
						case ParameterType.LoadClassification:
							{
								continue;
							}
					}

					string value = string.Empty;
					try
					{
						value = LabelUtils.GetLabelFor(parameterType);
					}
					catch (Exception)
					{
						continue;
						// No label found for parameter type.
					}

					namedTypes.Add(new NameParameterType(value, parameterType));
				}
				catch
				{
				}
			}

			if (namedTypes is object && namedTypes.Count > 0)
			{
				// Unlike the dictionary variant, duplicate labels are all kept here.
				namedTypes = namedTypes.OrderBy(x => x.Name).ToList();
			}

			return namedTypes;
		}

		public static Dictionary<string, ParameterType> GetParameterTypesDictionary()
		{
			Dictionary<string, ParameterType> typesDict = new Dictionary<string, ParameterType>();

			var parameterTypeList = GetParameterTypesList();

			foreach (ParameterType parameterType in parameterTypeList)
			{
				try
				{
					switch (parameterType)
					{
						case ParameterType.Invalid:
						case ParameterType.FamilyType:
						case ParameterType.LoadClassification:
							{
								continue;
							}
					}

					// A label lookup that throws skips the type; for duplicate labels the first
					// type in enum order is kept.
					if (!typesDict.ContainsKey(LabelUtils.GetLabelFor(parameterType)))
					{
						typesDict.Add(LabelUtils.GetLabelFor(parameterType), parameterType);
					}
				}
				catch
				{
				}
			}

			if (typesDict is object && typesDict.Count > 0)
			{
				// Rebuilds the dictionary by inserting entries in label order.
				typesDict = typesDict.OrderBy(x => x.Key).ToDictionary(k => k.Key, kv => kv.Value);
			}

			return typesDict;
		}
		public static List<ParameterType> GetParameterTypesList()
		{
			List<ParameterType> parameterTypesList = new List<ParameterType>();
			// Enum.GetValues yields members in ascending order of underlying value, which sets the
			// order every caller iterates in.
			foreach (var item in Enum.GetValues(typeof(ParameterType)))
			{
				parameterTypesList.Add((ParameterType)item);
			}
			return parameterTypesList;
		}

		public static UnitType GetUnitType(ParameterType parameterType)
		{
			foreach (var val in Enum.GetValues(typeof(UnitType)))
			{
				// Suffix match on normalized names: the first unit type in value order whose name
				// ends with the parameter-type name wins, e.g. "Length" matches "utlength". If
				// none matches, UT_Undefined is returned.
				if (val.ToString().ToLower().Replace("_", "").EndsWith(parameterType.ToString().ToLower().Replace("_", "")))
				{
					return (UnitType)val;
				}
			}
			return UnitType.UT_Undefined;
		}

		public static UnitType GetUnitType(DisplayUnitType dut)
		{
			try
			{
				// Undefined and custom units are answered directly, without scanning.
				if (dut == DisplayUnitType.DUT_UNDEFINED) return UnitType.UT_Undefined;
				if (dut == DisplayUnitType.DUT_CUSTOM) return UnitType.UT_Custom;

				var unitTypes = GetUnitTypesList();
				if (unitTypes.IsNullOrEmpty() == false)
				{
					foreach (var unitType in unitTypes)
					{
						// Returns the first unit type whose valid display units include dut; an
						// exception anywhere yields UT_Undefined.
						IList<DisplayUnitType> utDisplayUnitTypes = UnitUtils.GetValidDisplayUnits(unitType);
						if (utDisplayUnitTypes.IsNullOrEmpty() == false)
						{
							if (utDisplayUnitTypes.Any(d => d == dut))
							{
								return unitType;
							}
						}
					}
				}
			}
			catch
			{
			}

			return UnitType.UT_Undefined;
		}

		/// <summary>
		/// Maps each parameter-group label to its lowercased enum name, keeping the first group
		/// seen for a label.
		/// </summary>
		public static Dictionary<string, string> StandartGroupeNames()
		{
			Dictionary<string, string> standartGroupNames = new Dictionary<string, string>();
			foreach (BuiltInParameterGroup item in Enum.GetValues(typeof(BuiltInParameterGroup)))
			{
				try
				{
					if (!standartGroupNames.ContainsKey(LabelUtils.GetLabelFor(item)))
					{
						standartGroupNames.Add(LabelUtils.GetLabelFor(item), item.ToString().ToLower());
					}
				}
				catch
				{
				}
			}

			if (standartGroupNames is object && standartGroupNames.Count > 0)
			{
				try
				{
					// Uses an alphanumeric comparer; if the sort throws, the unsorted dictionary
					// is returned.
					standartGroupNames = standartGroupNames.OrderBy(x => x.Key, new AlphanumComparatorIvariantCultureInfo<string>()).ToDictionary(x => x.Key, y => y.Value);
				}
				catch
				{
				}
			}

			return standartGroupNames;
		}
		public static Dictionary<string, string> GetAllCategoryStandartName(Document doc)
		{
			// Maps each category's display name to its BuiltInCategory name; categories the
			// document does not return are skipped.
			Categories categories = doc.Settings.Categories;
			Dictionary<string, string> catNameStandartNameDict = new Dictionary<string, string>();

			Array arrBuiltInCategory = Enum.GetValues(typeof(BuiltInCategory));
			foreach (BuiltInCategory bic in arrBuiltInCategory)
			{
				try
				{
					Category c = categories.get_Item(bic);
					if (c is object)
					{
						if (!catNameStandartNameDict.ContainsKey(c.Name))
						{
							catNameStandartNameDict.Add(c.Name, bic.ToString());
						}
					}
				}
				catch (Exception ex)
				{
				}
			}

			// Rebuilt in name order before returning.
			catNameStandartNameDict = catNameStandartNameDict.OrderBy(kv => kv.Key).ToDictionary(k => k.Key, k => k.Value);
			return catNameStandartNameDict;
		}

		public static object GetParameterGroup(string parameterGroup)
		{
			BuiltInParameterGroup pg = BuiltInParameterGroup.INVALID;
			// Case-insensitive parse; a match is returned as a boxed int, not as the enum, and a
			// failed parse returns null. A null argument throws at ToLower.
			if (System.Enum.TryParse<BuiltInParameterGroup>(parameterGroup.ToLower(), true, out pg))
			{
				return (int)pg;
			}
			return null;
		}

		public static object GetCategoryId(string categoryEnumName)
		{
			BuiltInCategory bic = BuiltInCategory.INVALID;
			// Same contract as GetParameterGroup, but for categories.
			if (System.Enum.TryParse<BuiltInCategory>(categoryEnumName.ToLower(), true, out bic))
			{
				return (int)bic;
			}
			return null;
		}

		public static object GetDisplayUnitType(string unit)
		{
			// Same suffix rule as GetUnitType, but the match comes back as a boxed DisplayUnitType
			// and a miss as null.
			foreach (var val in Enum.GetValues(typeof(DisplayUnitType)))
			{
				if (val.ToString().ToLower().Replace("_", "").EndsWith(unit.ToLower().Replace("_", "")))
				{
					return val;
				}
			}
			return null;
		}

		public static object GetUnitTypeFromFormatOptionsName(string formatOptionsName)
		{
			foreach (var val in Enum.GetValues(typeof(UnitType)))
			{
				// The first UnitType in value order whose normalized name ends with the normalized
				// input wins; null if none does.
				if (val.ToString().ToLower().Replace("_", "").EndsWith(formatOptionsName.ToLower().Replace("_", "")))
				{
					return val;
				}
			}
			return null;
		}

		public static object GetParameterType(string parameterType)
		{
			foreach (var val in Enum.GetValues(typeof(ParameterType)))
			{
				// The same suffix rule applied to ParameterType, returning a boxed enum value or
				// null.
				if (val.ToString().ToLower().Replace("_", "").EndsWith(parameterType.ToLower().Replace("_", "")))
				{
					return val;
				}
			}
			return null;
		}
	}
}
