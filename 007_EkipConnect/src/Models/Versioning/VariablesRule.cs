/*
 * A rule over a group of variables, each with its own version range, plus an identifier, display
 * text, required flag and condition string.
 */
using System.Collections.Generic;

namespace EkipConnect.Models.Versioning
{
    public class VariablesRule : BaseRule
    {
        public string Id { get; set; }
        public string Display { get; set; }
        public bool IsRequired { get; set; }
        public string Condition { get; set; }
        public List<VariableRange> Variables { get; set; }
    }
}
