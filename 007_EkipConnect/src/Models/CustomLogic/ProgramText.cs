using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// The program the device runs: one row per rule, rows separated by a line feed, instructions
    /// separated by spaces, in postfix order. For each output signal of a rule the value that drives
    /// it is written first, then the output's opcode:
    /// <list type="bullet">
    /// <item>an input signal is its mnemonic;</item>
    /// <item>an operator is, for each connected input pin in order, the source followed by the pin's
    /// opcode; then "opcode:hex" for each property that has a value; then the output opcode.</item>
    /// </list>
    /// A trailing "!" on an instruction negates the pin it addresses: on a source, its output pin; on
    /// an input opcode or output signal opcode, that input pin. A node feeding several pins is
    /// written once for each.
    /// Example: "DI1 A1 DI2! A2 AND Q1" drives Q1 with DI1 AND NOT DI2.
    /// </summary>
    public static class ProgramText
    {
        private const char Negation = '!';
        private const char PropertySeparator = ':';

        public static string Compile(Project project)
        {
            return string.Join("\n", project.Rules.Select(Compile));
        }

        public static string Compile(Rule rule)
        {
            var instructions = new List<string>();
            foreach (var output in rule.Nodes.OfType<OutputSignal>())
            {
                var pin = output.InputPins[0];
                var connection = output.connectionTo(pin);
                if (connection?.BeginPin == null)
                {
                    continue;
                }
                writeSource(connection, instructions, new HashSet<Node>());
                instructions.Add(output.Info.Opcode + (pin.Negated ? Negation.ToString() : string.Empty));
            }
            return string.Join(" ", instructions);
        }

        public static string[] Tokens(string row)
        {
            return row.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Replaces the project's rules with those of the program; a rule keeps the name of the rule
        /// at its position, if there was one. An instruction the repository does not know throws
        /// InvalidDataException.
        /// </summary>
        public static void Decompile(Project project, string text)
        {
            var names = project.Rules.Select(x => x.Name).ToList();
            var rows = string.IsNullOrEmpty(text) ? new string[0] : text.Replace("\r", string.Empty).Split('\n');

            var rules = rows.Select((row, i) =>
            {
                var rule = new Rule { Name = i < names.Count ? names[i] : $"Rule{i + 1}" };
                decompile(row, rule, project.InfoRepository);
                return rule;
            }).ToList();

            project.Rules.Clear();
            foreach (var rule in rules)
            {
                project.Rules.Add(rule);
            }
        }

        private static void writeSource(Connection connection, List<string> instructions, HashSet<Node> path)
        {
            var node = connection.BeginPin.ParentNode;
            if (!path.Add(node))
            {
                throw new InvalidOperationException($"Rule {node.Rule?.Name}: a loop through {node.Name} cannot be compiled.");
            }

            string instruction;
            if (node is Operator op)
            {
                foreach (var pin in op.InputPins)
                {
                    var input = op.connectionTo(pin);
                    if (input?.BeginPin == null)
                    {
                        continue;
                    }
                    writeSource(input, instructions, path);
                    instructions.Add(op.Info.Inputs[pin.Index].Opcode + (pin.Negated ? Negation.ToString() : string.Empty));
                }
                instructions.AddRange(op.Properties.Where(x => x.HexString != null).Select(x => $"{x.Opcode}{PropertySeparator}{x.HexString}"));
                instruction = op.Info.Output.Opcode;
            }
            else
            {
                instruction = ((Signal)node).Mnemonic;
            }

            instructions.Add(instruction + (connection.BeginPin.Negated ? Negation.ToString() : string.Empty));
            path.Remove(node);
        }

        private class Source
        {
            public Node Node;
            public bool Negated;
        }

        private class PendingInput : Source
        {
            public string Opcode;
            public bool PinNegated;
        }

        /// <summary>
        /// An operator takes the pending inputs on top of the stack whose opcodes are its own, each
        /// pin once.
        /// </summary>
        private static void decompile(string row, Rule rule, InfoRepository repository)
        {
            var stack = new Stack<Source>();
            var properties = new List<string[]>();

            foreach (var token in Tokens(row))
            {
                var negated = token[token.Length - 1] == Negation;
                var name = negated ? token.Substring(0, token.Length - 1) : token;

                if (name.IndexOf(PropertySeparator) >= 0)
                {
                    properties.Add(name.Split(PropertySeparator));
                    continue;
                }

                var inputInfo = repository.InputSignals.FirstOrDefault(x => x.Mnemonic == name);
                if (inputInfo != null)
                {
                    stack.Push(new Source { Node = add(rule, CustomLogicModelFactory.CreateNode(inputInfo)), Negated = negated });
                    continue;
                }

                var outputInfo = repository.OutputSignals.FirstOrDefault(x => x.Opcode == name);
                if (outputInfo != null)
                {
                    var output = add(rule, CustomLogicModelFactory.CreateNode(outputInfo));
                    output.InputPins[0].Negated = negated;
                    connect(rule, pop(stack, token), output.InputPins[0]);
                    continue;
                }

                var operatorInfo = repository.Operators.FirstOrDefault(x => x.Output.Opcode == name);
                if (operatorInfo != null)
                {
                    var op = (Operator)add(rule, CustomLogicModelFactory.CreateNode(operatorInfo));
                    var taken = new HashSet<int>();
                    while (stack.Count > 0 && stack.Peek() is PendingInput pending)
                    {
                        var input = operatorInfo.Inputs.FirstOrDefault(x => x.Opcode == pending.Opcode && !taken.Contains(x.Index));
                        if (input == null)
                        {
                            break;
                        }
                        stack.Pop();
                        taken.Add(input.Index);
                        op.InputPins[input.Index].Negated = pending.PinNegated;
                        connect(rule, pending, op.InputPins[input.Index]);
                    }
                    foreach (var property in properties)
                    {
                        var target = op.Properties.FirstOrDefault(x => x.Opcode == property[0]);
                        if (target != null)
                        {
                            target.HexString = property[1];
                        }
                    }
                    properties.Clear();
                    stack.Push(new Source { Node = op, Negated = negated });
                    continue;
                }

                if (repository.Operators.Any(x => x.Inputs.Any(y => y.Opcode == name)))
                {
                    var source = pop(stack, token);
                    stack.Push(new PendingInput { Node = source.Node, Negated = source.Negated, Opcode = name, PinNegated = negated });
                    continue;
                }

                throw new InvalidDataException($"Unknown instruction '{token}' in the custom logic program.");
            }
        }

        private static Node add(Rule rule, Node node)
        {
            rule.Nodes.Add(node);
            return node;
        }

        private static Source pop(Stack<Source> stack, string token)
        {
            if (stack.Count == 0 || stack.Peek() is PendingInput)
            {
                throw new InvalidDataException($"Instruction '{token}' has no value to take in the custom logic program.");
            }
            return stack.Pop();
        }

        private static void connect(Rule rule, Source source, EndPoint end)
        {
            source.Node.OutputPin.Negated = source.Negated;
            rule.Connections.Add(new Connection { BeginPin = source.Node.OutputPin, EndPin = end });
        }
    }
}
