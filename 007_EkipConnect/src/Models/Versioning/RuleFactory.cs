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
			// A null rule gives null id and type, but the later SelectToken call then throws, so
			// rule must not be null.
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

		#endregion
	}
}
