/*
 * Builds compatibility rule objects from Newtonsoft.Json rule objects. CreateRule switches on the
 * rule's type string; module and mainboard rules get their version range from getVersionRange, and
 * variable rules pass each object in their variables array to GetVariableRange. Each version bound
 * is formatted with one decimal in the invariant culture and parsed as a Version; a missing lower
 * bound becomes 0.0 and a missing upper bound int.MaxValue.int.MaxValue.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Dew.Math;
using EkipConnect.Helpers.Functions;
using Newtonsoft.Json.Linq;

namespace EkipConnect.Models.Versioning
{
	/// <summary>
	/// Represents the creator of property validation Rule.
	/// </summary>
	public static class RuleFactory
	{
		#region Methods

		/// <summary>
		/// Parses a json variable and builds a VariableRange
		/// </summary>
		/// <param name="rule">Json variable rule.</param>
		public static VariableRange GetVariableRange(JObject rule)
		{
			// Same bound defaults as getVersionRange, written inline: with no version object both
			// defaults apply, and a version of {"from": 1.2} gives 1.2 up to
			// int.MaxValue.int.MaxValue.
			VariableRange range = new VariableRange
			{
				VariableId = rule?["variableId"].Value<string>(),
				Type = rule?["type"].Value<string>(),
				CompatibleVersions = rule.SelectToken("version") == null ? new VersionRange
				{
					Minimum = new Version(),
					Maximum = new Version(int.MaxValue, int.MaxValue)
				} : new VersionRange
				{
					Minimum = rule.SelectToken("version")?["from"] != null ? new Version(string.Format(CultureInfo.InvariantCulture, "{0:0.0}", ((JValue)rule.SelectToken("version")?["from"])?.Value)) : new Version(),
					Maximum = rule.SelectToken("version")?["to"] != null ? new Version(string.Format(CultureInfo.InvariantCulture, "{0:0.0}", ((JValue)rule.SelectToken("version")?["to"])?.Value)) : new Version(int.MaxValue, int.MaxValue)
				}
			};

			return range;
		}

		/// <summary>
		/// Builds the compatibility rule a json rule describes, by its type: "module", "mainboard" or
		/// "variable"; any other type gives a plain BaseRule.
		/// </summary>
		/// <param name="rule">Json rule.</param>
		public static BaseRule CreateRule(JObject rule)
		{
			// A missing or null type yields null and, like any unmatched or differently cased
			// type, lands in the default branch.
			var type = rule["type"]?.Value<string>();
			switch (type)
			{
				case "module":
					// Module and mainboard rules read the same keys; an absent isRequired reads as
					// false, and an absent version passes null to getVersionRange.
					return new ModuleRule
					{
						Type = type,
						ModuleId = rule["moduleId"]?.Value<string>(),
						Display = rule["display"]?.Value<string>(),
						IsRequired = rule["isRequired"]?.Value<bool>() ?? false,
						CompatibleVersions = getVersionRange(rule.SelectToken("version"))
					};
				case "mainboard":
					return new MainboardRule
					{
						Type = type,
						ModuleId = rule["moduleId"]?.Value<string>(),
						Display = rule["display"]?.Value<string>(),
						IsRequired = rule["isRequired"]?.Value<bool>() ?? false,
						CompatibleVersions = getVersionRange(rule.SelectToken("version"))
					};
				case "variable":
					// Keyed by id rather than moduleId; non-object entries of variables are
					// skipped, and with no variables key the ?. chain leaves Variables null.
					return new VariablesRule
					{
						Type = type,
						Id = rule["id"]?.Value<string>(),
						Display = rule["display"]?.Value<string>(),
						IsRequired = rule["isRequired"]?.Value<bool>() ?? false,
						Condition = rule["condition"]?.Value<string>(),
						Variables = rule["variables"]?.Children<JObject>().Select(GetVariableRange).ToList()
					};
				default:
					return new BaseRule { Type = type };
			}
		}

		private static VersionRange getVersionRange(JToken version)
		{
			// Version parsing needs at least a major and a minor part, so the "0.0" format
			// supplies them: a bound of 2 becomes "2.0", and 1.26 is rounded to "1.3".
			return new VersionRange
			{
				Minimum = version?["from"] != null ? new Version(string.Format(CultureInfo.InvariantCulture, "{0:0.0}", ((JValue)version["from"]).Value)) : new Version(),
				Maximum = version?["to"] != null ? new Version(string.Format(CultureInfo.InvariantCulture, "{0:0.0}", ((JValue)version["to"]).Value)) : new Version(int.MaxValue, int.MaxValue)
			};
		}

		#endregion
	}
}
