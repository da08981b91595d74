/*
 * Evaluates a rule built from other rules, which are named in an expression list and looked up by
 * name. Names are looked up first among the rule groups of this rule's Page, then among its
 * ModbusMap rules. An expression that contains BooleanOperator entries is read as postfix and
 * reduced on a stack. One without operators requires every named rule to be verified. Child rules
 * are resolved lazily, and their RuleChanged events are re-raised so that listeners on this
 * composite hear about changes below it. ToString renders the same expression as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace EkipConnect.Models
{
    public class CompositeRule : Rule
    {
        /// <summary>
        /// Cache of resolved child rules; it stays null until Children or MapItems first needs it,
        /// then loadChildren fills it.
        /// </summary>
        private List<Rule> _children;

        public CompositeRule()
        {
            // Starts empty so that RuleNames and the evaluators work before any expression is
            // assigned.
            RuleExpression = new List<object>();
        }

        /// <summary>
        /// Mixed list of rule names (strings) and BooleanOperator values. Entries of any other type
        /// are skipped by the evaluators and by RuleNames.
        /// </summary>
        public List<object> RuleExpression { get; set; }

        public override bool Verified
        {
            get
            {
                // Recomputed on every read, and names are re-resolved through tryFindRule each
                // time rather than taken from the cached children.
                return isVerified();
            }
        }

        public IEnumerable<string> RuleNames
        {
            // Keeps only the string entries, in expression order, with operators dropped. For
            // ["A","B",And] it yields "A","B".
            get { return RuleExpression.Where(x => x is string).Cast<string>(); }
        }

        public override IEnumerable<Rule> Children
        {
            get
            {
                if (_children == null)
                {
                    loadChildren();
                }

                return _children;
            }
        }

        public override IEnumerable<MapItem> MapItems
        {
            get
            {
                if (_children == null)
                {
                    loadChildren();
                }

                // Flattens the map items of every resolved child, so reading these items gives the
                // data the composite depends on.
                return _children.SelectMany(x => x.MapItems);
            }
        }

        /// <summary>
        /// Rebuilds the child list from RuleNames and subscribes to each child's RuleChanged. Names
        /// that do not resolve are silently left out. A name listed twice is added and subscribed
        /// twice. RuleChanged is raised once at the end so that listeners re-evaluate with the new
        /// children.
        /// </summary>
        public void loadChildren()
        {
            _children = new List<Rule>();

            foreach (string ruleName in RuleNames)
            {
                Rule childRule;
                if (tryFindRule(ruleName, out childRule))
                {
                    _children.Add(childRule);
                    childRule.RuleChanged += childRule_RuleChanged;
                }
            }

            riseRuleChanged();
        }

        /// <summary>
        /// Name comparison trims both sides, so " A " matches "A". A match in the Page's rule
        /// groups wins over one in the ModbusMap rules. Returns false with rule null when neither
        /// owner is set or nothing matches.
        /// </summary>
        private bool tryFindRule(string ruleName, out Rule rule)
        {
            rule = null;

            if (Page != null)
            {
                if ((rule = Page.RuleGroups.SelectMany(x => x.Rules).FirstOrDefault(x => x.Name.Trim() == ruleName.Trim())) != null)
                {
                    return true;
                }
            }

            if (ModbusMap != null)
            {
                if ((rule = ModbusMap.Rules.FirstOrDefault(x => x.Name.Trim() == ruleName.Trim())) != null)
                {
                    return true;
                }
            }

            return false;
        }

        private bool isVerified()
        {
            // The presence of any operator switches to stack evaluation; otherwise the expression
            // is an implicit AND of all names.
            if (!RuleExpression.Any(x => x is BooleanOperator))
            {
                return isVerifiedWithoutOperators();
            }

            return isVerifiedWithOperators();
        }

        private bool isVerifiedWithOperators()
        {
            // Postfix evaluation. Each name pushes its rule's result, and each operator pops its
            // operands and pushes the result. Example: ["A","B",And,"C",Or] with A=true, B=false,
            // C=true gives A AND B = false, then false OR C = true.
            Stack<bool> stack = new Stack<bool>();

            for (int i = 0; i < RuleExpression.Count; i++)
            {
                var expressionPart = RuleExpression[i];

                if (expressionPart is string)
                {
                    string ruleName = expressionPart as string;

                    Rule rule;
                    if (!tryFindRule(ruleName, out rule))
                    {
                        // A name that cannot be resolved makes the whole composite unverified,
                        // rather than being skipped.
                        return false;
                    }

                    stack.Push(rule.Verified);
                }
                else if (expressionPart is BooleanOperator)
                {
                    var op = (BooleanOperator)expressionPart;

                    switch (op)
                    {
                        case BooleanOperator.And:
                            {
                                if (stack.Count < 2)
                                    return false;

                                var a = stack.Pop();
                                var b = stack.Pop();
                                var c = a && b;
                                stack.Push(c);
                                break;
                            }
                        case BooleanOperator.Or:
                            {
                                if (stack.Count < 2)
                                    return false;

                                var a = stack.Pop();
                                var b = stack.Pop();
                                var c = a || b;
                                stack.Push(c);
                                break;
                            }
                        case BooleanOperator.Not:
                            {
                                if (stack.Count < 1)
                                    return false;

                                var a = !stack.Pop();
                                stack.Push(a);
                                break;
                            }
                    }
                }
            }

            // Anything other than exactly one leftover value, such as ["A","B"] with an operator
            // present elsewhere, is malformed and gives false.
            if (stack.Count != 1)
            {
                return false;
            }

            return stack.Pop();
        }

        private bool isVerifiedWithoutOperators()
        {
            // Returns false at the first name that is unresolved or unverified. An empty
            // expression returns true.
            for (int i = 0; i < RuleExpression.Count; i++)
            {
                var expressionPart = RuleExpression[i];

                if (expressionPart is string)
                {
                    string ruleName = expressionPart as string;

                    Rule rule;
                    if (!tryFindRule(ruleName, out rule) || !rule.Verified)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        private void childRule_RuleChanged(object sender, EventArgs e)
        {
            // The log shows the composite's own Verified value after the child change, then the
            // notification is passed upward.
            Services.Logging.Log.Verbose(string.Format("RuleChanged {{ Name = {0}, Verified = {1} }}", Name, Verified), Services.Logging.LogSender.Map);
            riseRuleChanged();
        }

        public override string ToString()
        {
            if (RuleExpression.Any(x => x is BooleanOperator))
            {
                // Same postfix walk as isVerifiedWithOperators, but it builds text. The operand
                // popped first, which is the later one, is written first, so ["A","B",And] renders
                // as "(B AND A)".
                Stack<string> stack = new Stack<string>();

                for (int i = 0; i < RuleExpression.Count; i++)
                {
                    var expressionPart = RuleExpression[i];

                    if (expressionPart is string)
                    {
                        string ruleName = expressionPart as string;
                        stack.Push(ruleName);
                    }
                    else if (expressionPart is BooleanOperator)
                    {
                        var op = (BooleanOperator)expressionPart;

                        switch (op)
                        {
                            case BooleanOperator.And:
                                {
                                    if (stack.Count < 2)
                                        return "InvalidRule";

                                    var a = stack.Pop();
                                    var b = stack.Pop();
                                    var c = "(" + a + " AND " + b + ")";
                                    stack.Push(c);
                                    break;
                                }
                            case BooleanOperator.Or:
                                {
                                    if (stack.Count < 2)
                                        return "InvalidRule";

                                    var a = stack.Pop();
                                    var b = stack.Pop();
                                    var c = "(" + a + " OR " + b + ")";
                                    stack.Push(c);
                                    break;
                                }
                            case BooleanOperator.Not:
                                {
                                    if (stack.Count < 1)
                                        return "InvalidRule";

                                    var a = stack.Pop();
                                    var b = "NOT " + a;
                                    stack.Push(b);
                                    break;
                                }
                        }
                    }
                }

                if (stack.Count != 1)
                {
                    return "InvalidRule";
                }

                return stack.Pop();
            }

            // Without operators, every entry is joined with " AND ", e.g. ["A","B"] gives "A AND
            // B".
            return string.Join(" AND ", RuleExpression);
        }
    }
}
