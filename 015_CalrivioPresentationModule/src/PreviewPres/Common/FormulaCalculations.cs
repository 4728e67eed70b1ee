/*
 * Orders the computed balance rows so that every row comes after the rows it is computed from. A
 * row is computed either by a sum formula or by summing its general-type child rows, and each
 * becomes a node whose children are its inputs. Each sum then replaces the placeholder copies of
 * itself inside later sums and inside the tree already built, using a clone that carries its own
 * expanded inputs. A post-order walk of the finished tree lists inputs before the sums that use
 * them, and only computed rows are kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.PreviewPres.Common
{
    public class FormulaCalculations
    {
        // Lista wierszy wynikowa jest uporzadkowana, tak ze nie powoduje bledow obliczen sum
        public static IBilansRow[] GetFormulasInOrder(IBilansRow[] rows)
        {
            List<CalculationNode> sums = new List<CalculationNode>();
            foreach (IBilansRow row in rows)
            {
                // Rows that are neither formula sums nor detail sums have no inputs and never
                // become nodes of their own; they only appear as leaves.
                if (row.HasSumFormula || row.HasDetails)
                {
                    List<string> columns = new List<string>();
                    if (row.HasSumFormula)
                    {
                        string[] fieldsFromFormula = GetFieldsFromFormula(ParseFormula(row.SumFormula));
                        columns.AddRange(fieldsFromFormula);
                    }
                    if (row.HasDetails)
                    {
                        string[] details = row.ChildRows
                            .Where(r => r.RowType == RowType.General)
                            .Select(r => r.Name).ToArray();
                        columns.AddRange(details);
                    }

                    CalculationNode node = new CalculationNode();
                    node.Row = row;
                    foreach (string col in columns)
                    {
                        CalculationNode child = new CalculationNode();
                        // FindRow uses First, so a formula field naming no row in the array throws
                        // InvalidOperationException.
                        child.Row = FindRow(rows, col);
                        node.AddNode(child);
                    }

                    sums.Add(node);
                }
            }

            CalculationNode root = new CalculationNode();
            root.Row = null;
            for (int i = 0; i < sums.Count; i++)
            {
                CalculationNode node = sums[i];
                bool parentFound = false;

                // Only later sums are searched here. Earlier sums have already replaced their own
                // copies inside this node, so the clone holds their expanded subtrees.
                for (int j = i + 1; j < sums.Count; j++)
                {
                    CalculationNode testNode = sums[j];
                    List<CalculationNode> foundNodes = new List<CalculationNode>();
                    testNode.FindNode(node.Row.Name, foundNodes);
                    if (foundNodes != null && foundNodes.Count > 0)
                    {
                        foreach (CalculationNode foundNode in foundNodes)
                        {
                            CalculationNode foundNodeParent = foundNode.Parent;
                            // Each match is swapped for a fresh clone of the current sum under the
                            // same parent.
                            foundNode.Parent.RemoveNode(foundNode);
                            foundNodeParent.AddNode((CalculationNode)node.Clone());
                            parentFound = true;
                        }
                    }
                }

                // Copies already placed under root by earlier sums are replaced as well; a row no
                // sum uses becomes a new top-level node.
                {
                    List<CalculationNode> foundNodes = new List<CalculationNode>();
                    root.FindNode(node.Row.Name, foundNodes);
                    if (foundNodes != null && foundNodes.Count > 0)
                    {
                        foreach (CalculationNode foundNode in foundNodes)
                        {
                            CalculationNode foundNodeParent = foundNode.Parent;
                            foundNode.Parent.RemoveNode(foundNode);
                            foundNodeParent.AddNode((CalculationNode)node.Clone());
                            parentFound = true;
                        }
                    }

                    if (!parentFound)
                    {
                        root.AddNode((CalculationNode)node.Clone());
                    }
                }
            }

            List<IBilansRow> result = new List<IBilansRow>();
            root.WalkTree(result);
            // A row used by several sums is reached once per copy, so it can appear more than
            // once. The filter drops plain leaf rows, and WalkTree skips the root because its row
            // is null.
            return result.Where(r => r.HasSumFormula || r.HasDetails).ToArray();
        }

        private static IBilansRow FindRow(IBilansRow[] rows, string name)
        {
            return rows.First(r => r.Name == name);
        }

        /// <summary>
        /// Removes spaces, then reads "[field]op[field]..." and returns fields and single-character
        /// operators alternately, so "[A] + [B]" gives A, +, B. A formula that does not start with
        /// '[' yields an empty array, and an empty one makes formula[0] throw.
        /// </summary>
        public static string[] ParseFormula(string formula)
        {
            List<string> result = new List<string>();
            formula = formula.Replace(" ", "");
            while (formula[0] == '[')
            {
                int index = formula.IndexOf(']');
                string field = formula.Substring(1, index - 1);
                if (field.StartsWith("$"))
                {   // Likwidacja specjalnych parametrów z kolumnami A i B
                    // For a field such as "$f(C)" only the text between the parentheses, here C,
                    // is kept.
                    int startSpec = field.IndexOf("(");
                    string spec = field.Substring(startSpec);
                    int endSpec = field.IndexOf(")");
                    field = field.Substring(startSpec + 1, endSpec - startSpec - 1);
                }
                result.Add(field);
                // An operator is read only when at least two characters follow the closing
                // bracket. After the last field the remaining "]" ends the loop.
                if (index < formula.Length - 2)
                {
                    index++;
                    string func = formula[index].ToString();
                    index++;
                    result.Add(func);
                }
                formula = formula.Substring(index);
            }
            return result.ToArray();
        }

        public static string[] GetFieldsFromFormula(string[] parsedFormula)
        {
            List<string> result = new List<string>();
            // Fields sit at the even positions of ParseFormula's output, so A, +, B gives A and B.
            for (int x = 0; x < parsedFormula.Length; x = x + 2)
            {
                result.Add(parsedFormula[x]);
            }

            return result.ToArray();
        }


        public class CalculationNode : ICloneable
        {
            public IBilansRow Row { get; set; }

            public CalculationNode Parent { get; set; }

            public List<CalculationNode> ChildNodes { get; set; }

            public CalculationNode()
            {
                ChildNodes = new List<CalculationNode>();
            }

            public void AddNode(CalculationNode node)
            {
                ChildNodes.Add(node);
                node.Parent = this;
            }

            public void RemoveNode(CalculationNode node)
            {
                // Children are matched by row name, so all children for that row are removed, yet
                // only the passed node's Parent is cleared.
                if (node.Parent != this) throw new InvalidOperationException("node nas different parent");

                node.Parent = null;
                for (int i = ChildNodes.Count - 1; i >= 0; i--)
                {
                    if (ChildNodes[i].Row.Name == node.Row.Name)
                        ChildNodes.RemoveAt(i);
                }
            }

            /// <summary>
            /// Deep-copies the subtree while sharing the rows. The clone's Parent stays null until
            /// AddNode sets it.
            /// </summary>
            public Object Clone()
            {
                CalculationNode clone = new CalculationNode();
                clone.Row = this.Row;
                foreach (CalculationNode node in ChildNodes)
                {
                    clone.AddNode((CalculationNode)node.Clone());
                }
                return clone;
            }

            /// <summary>
            /// Post-order: children are added before their own row, which gives the input-first
            /// order.
            /// </summary>
            public void WalkTree(List<IBilansRow> result)
            {
                foreach (CalculationNode child in this.ChildNodes)
                {
                    child.WalkTree(result);
                }
                if (this.Row != null && !string.IsNullOrEmpty(this.Row.Name))
                {
                    result.Add(this.Row);
                }
            }

            /// <summary>
            /// Descent stops at a match, so copies nested inside a matching node are not reported
            /// separately.
            /// </summary>
            public void FindNode(string name, List<CalculationNode> result)
            {
                if (this.Row != null && this.Row.Name == name)
                {
                    result.Add(this);
                    return;
                }

                foreach (CalculationNode child in this.ChildNodes)
                {
                    child.FindNode(name, result);
                }
            }
        }
    }
}
