/*
 * Helper routines for an editor of game objects whose behaviour is stored as lists of string-array
 * actions. Each action array holds an ID at index 0, a data value at 1, two parameters at 2 and 3,
 * a comparison type and value at 4 and 5, and a target at 6. ValidateAction checks these fields,
 * ConvertActionToText and CopyActionsToList render them into a ListBox, and SetupEditAction loads
 * them into an edit form. RemoveAction, MoveAction, CopyActions and PasteAction pick one of 32
 * event lists by the event ComboBox index, rely on ListBox rows matching positions in that list,
 * and share the Data.CopiedActions clipboard. Further helpers move, copy and search TreeView
 * nodes, and Encrypt maps text through a rotating set of seven phases.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AldeMex
{
    /// <summary>
    /// Static helpers with no fields of their own. The only state outside their arguments is the
    /// clipboard Data.CopiedActions, which CopyActions fills and PasteAction reads, and
    /// Data.UpdateUsedEventList, called from UpdateActionList.
    /// </summary>
    class Functions
    {
        /// <summary>
        /// Returns true when each character is a digit, '.' or '-', judging character by character
        /// without checking order or count. So "3.5" and "-2" pass, and so do "--" and "1.2.3". An
        /// empty string passes because the loop never runs, and a null string throws
        /// NullReferenceException from the foreach. The TTS and TTS-volume checks in ValidateAction
        /// add int.TryParse or float.TryParse when they need a value that can be parsed.
        /// </summary>
        public static Boolean isNumeric(String str)
        {
            // Starts true and is only ever cleared, so one disallowed character anywhere in the
            // string decides the result, wherever it sits.
            Boolean toReturn = true;

            // The loop does not stop at the first bad character; it runs to the end of the string,
            // but the outcome is the same as stopping early.
            foreach (char chr in str)
            {
                // Comparison against the twelve allowed characters. Letters, spaces, '+', an
                // exponent 'e' and a ',' all fail. Example: "1e5" returns false even though
                // float.Parse could read it, and " 5" fails on its leading space.
                if (chr != '0' && chr != '1' && chr != '2' && chr != '3' && chr != '4' && chr != '5' && chr != '6' && chr != '7' && chr != '8' && chr != '9' && chr != '.' && chr != '-')
                {
                    toReturn = false;
                }
            }

            // The flag is handed back unchanged; this branch adds no further condition.
            if (toReturn)
            {
                return true;
            } else
            {
                return false;
            }
        }

        /// <summary>
        /// Same character test as isNumeric but without '.', and with an explicit null check that
        /// returns false instead of throwing. An empty string still returns true, and "-" or "1-2"
        /// pass too, so a true result shows only that no other characters appear. Example: "12"
        /// gives true, "1.5" false, null false.
        /// </summary>
        public static Boolean isInteger(String str)
        {
            // The null guard is the difference from isNumeric in how bad input is handled: here
            // null is an ordinary false result rather than an exception.
            if (str != null)
            {
                Boolean toReturn = true;

                foreach (char chr in str)
                {
                    // The '.' is now disallowed, so "3.0" is rejected even though it holds a whole
                    // value, while "-" alone passes.
                    if (chr != '0' && chr != '1' && chr != '2' && chr != '3' && chr != '4' && chr != '5' && chr != '6' && chr != '7' && chr != '8' && chr != '9' && chr != '-')
                    {
                        toReturn = false;
                    }
                }

                if (toReturn)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            } else
            {
                // Null input is reported as not an integer instead of throwing.
                return false;
            }
        }

        /// <summary>
        /// Moves the node one place toward the top of its sibling list by removing it and
        /// reinserting it one index lower; the first sibling stays where it is. The same TreeNode
        /// instance is reinserted, so its children travel with it. Nodes with a parent use the
        /// parent's Nodes collection; top-level nodes use the TreeView's own collection.
        /// </summary>
        public static void MoveTreeNodeUp(TreeNode node)
        {
            // Parent and TreeView are captured before anything changes, because RemoveAt below
            // detaches the node from its collection.
            TreeNode parentNode = node.Parent;
            TreeView treeView = node.TreeView;

            if (parentNode != null)
            {
                // Index 0 means the node is already first and nothing happens. -1 does not arise
                // here since the node is a child of this parent.
                int index = parentNode.Nodes.IndexOf(node);
                if (index > 0)
                {
                    // WinForms throws when a node still in a tree is inserted again, so the node
                    // is removed first. index - 1 stays valid after removal because only later
                    // items shift. Example: siblings A,B,C with B at 1: removal gives A,C, and
                    // inserting at 0 gives B,A,C.
                    parentNode.Nodes.RemoveAt(index);
                    parentNode.Nodes.Insert(index - 1, node);
                }
            }
            else if (node.TreeView.Nodes.Contains(node))
            {
                // Top-level nodes have no Parent, so their order lives in treeView.Nodes instead.
                int index = treeView.Nodes.IndexOf(node);
                if (index > 0)
                {
                    // Same remove-then-insert step as for child nodes. Example: roots P,Q with Q
                    // at 1 become Q,P.
                    treeView.Nodes.RemoveAt(index);
                    treeView.Nodes.Insert(index - 1, node);
                }
            }
        }

        /// <summary>
        /// Moves the node one place toward the end of its sibling list; the last sibling stays put.
        /// A null TreeView is tested before use, so a node that has no parent and sits outside any
        /// tree is left alone.
        /// </summary>
        public static void MoveTreeNodeDown(TreeNode node)
        {
            // Captured before removal for the same reason as in MoveTreeNodeUp: the node is
            // detached by RemoveAt.
            TreeNode parentNode = node.Parent;
            TreeView treeView = node.TreeView;
            if (parentNode != null)
            {
                int index = parentNode.Nodes.IndexOf(node);
                // Count - 1 is the last valid index. An only child has Count 1, giving 0 < 0,
                // which is false, so nothing moves.
                if (index < parentNode.Nodes.Count - 1)
                {
                    // After RemoveAt the collection is one shorter, yet index + 1 is at most the
                    // new Count, and Insert accepts Count as an append position. Example: A,B,C
                    // with B at 1: removal gives A,C and inserting at 2 gives A,C,B.
                    parentNode.Nodes.RemoveAt(index);
                    parentNode.Nodes.Insert(index + 1, node);
                }
            }
            else if ((treeView != null) && treeView.Nodes.Contains(node))
            {
                // Top-level nodes are reordered inside the TreeView's own collection.
                int index = treeView.Nodes.IndexOf(node);
                if (index < treeView.Nodes.Count - 1)
                {
                    // Example: roots P,Q,R with P at 0: removal gives Q,R, and inserting at 1
                    // gives Q,P,R.
                    treeView.Nodes.RemoveAt(index);
                    treeView.Nodes.Insert(index + 1, node);
                }
            }
        }
        /// <summary>
        /// Checks one action array before it is stored and returns "PASS" or a message for the
        /// user. The switch key is the action ID minus one, so each case label is one below the ID
        /// used by ConvertActionToText and ReturnActionName: an array with "12" at index 0 is
        /// tested under case "11". Comments (ID "999") are handled before parsing; any other ID
        /// that is not an integer makes int.Parse throw FormatException. IDs with no case, and
        /// cases whose checks end in break, reach the final return "PASS".
        /// </summary>
        public static string ValidateAction(string[] Action)
        {

            // The comment ID is tested first so it never goes through the minus-one mapping; only
            // its text at index 1 is checked.
            if (Action[0] == "999") // For Comment
            {
                // A non-blank comment falls through to the final "PASS" at the end of the method.
                if (Action[1] == "")
                {
                    return "Comment cannot be blank";
                }
            }
            else
            {
                // Example: "1" parses to 1, minus one gives 0, which converts back to "0" and
                // selects the Set X case. Because of the int round trip, an ID stored as "01" is
                // treated like "1". Fields compared below must be "" rather than null: a null
                // passes the blank tests and then makes isNumeric throw.
                switch ((int.Parse(Action[0]) - 1).ToString())
                {
                    // ID 1 (Set X). The X value is read from index 2, the field the edit form
                    // labels X for this ID; index 1 is not looked at. Any non-empty text passes,
                    // since no numeric test is made here, so "abc" is accepted as well as "12.5".
                    case "0": //Set X
                        if (Action[2] == "")
                        {
                        
                            return "X Cannot be blank";
                        }
                        else
                        {
                            return "PASS";
                        }
                        break;
                    // ID 2 (Set Y). Example: an array with "2" at index 0 and "10" at index 2
                    // returns "PASS"; with "" at index 2 it returns "Y Cannot be blank".
                    case "1": // set Y
                        if (Action[2] == "")
                        {
                            return "Y Cannot be blank";
                        }
                        else
                        {
                            return "PASS";
                        }
                        break;
                    // ID 3 (Set Z). Same one-field test; whitespace such as " " counts as
                    // non-empty, because the comparison is against "" exactly.
                    case "2": // set Z
                        if (Action[2] == "")
                        {
                            return "Z Cannot be blank";
                        }
                        else
                        {
                            return "PASS";
                        }
                        break;
                    // ID 4 (Add X). Adding reuses the Set X message, so the user sees "X Cannot be
                    // blank" whether the value is an amount to add or a position to set.
                    case "3": // Add X
                        if (Action[2] == "")
                        {
                            return "X Cannot be blank";
                        }
                        else
                        {
                            return "PASS";
                        }
                        break;
                    // ID 5 (Add Y). Index 2 carries the amount; its sign is not checked, so "-3"
                    // passes here and ConvertActionToText later shows it as "Increase Y by -3".
                    case "4": // Add Y
                        if (Action[2] == "")
                        {
                            return "Y Cannot be blank";
                        }
                        else
                        {
                            return "PASS";
                        }
                        break;
                    // ID 6 (Add Z). As with the other Add cases, the one failure is an empty index
                    // 2.
                    case "5": // Add Z
                        if (Action[2] == "")
                        {
                            return "Z Cannot be blank";
                        }
                        else
                        {
                            return "PASS";
                        }
                        break;
                    // ID 7 (Subtract X). The subtract family keeps the same message text as Set
                    // and Add, keyed on the axis letter alone.
                    case "6": // Subtract X
                        if (Action[2] == "")
                        {
                            return "X Cannot be blank";
                        }
                        else
                        {
                            return "PASS";
                        }
                        break;
                    // ID 8 (Subtract Y). Example: {"8", "", "", ...} returns "Y Cannot be blank";
                    // "4" at index 2 returns "PASS".
                    case "7": // Subtract Y
                        if (Action[2] == "")
                        {
                            return "Y Cannot be blank";
                        }
                        else
                        {
                            return "PASS";
                        }
                        break;
                    // ID 9 (Subtract Z), the last of the nine movement cases; IDs 1 to 9 all check
                    // index 2 alone and ignore the target at index 6.
                    case "8": // Subtract Z
                        if (Action[2] == "")
                        {
                            return "Z Cannot be blank";
                        }
                        else
                        {
                            return "PASS";
                        }
                        break;
                    // ID 10 (Create Object). Index 1 holds the object name; it must be non-empty
                    // and contain some character other than digits, '.' and '-'. Example: "Enemy"
                    // passes, "12" returns "Object name cannot be numeric", and "" returns the
                    // blank message.
                    case "9": // Create Object
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])))
                        {

                            return "PASS";
                        }
                        else
                        {
                            // Blank is tested before numeric because isNumeric("") is true, so an
                            // empty name gets the blank message rather than the numeric one.
                            if (Action[1] == "")
                            {
                                return "Object name cannot be blank";
                            }
                            else
                            {
                                if (Functions.isNumeric(Action[1]))
                                {
                                    return "Object name cannot be numeric";
                                }
                            }
                        }

                        break;
                    // ID 12 (Load TTS). Text is at index 1 and the channel at index 2, matching
                    // the Data and Par1 fields the edit form shows for this ID and the order
                    // ConvertActionToText prints them in.
                    case "11": //Load TTS
                        // Text must be non-empty and must not contain a comma, and the channel
                        // must be an integer from 0 to 99 inclusive. A channel that is not a
                        // whole number, such as "1.5" or "", is reported as not numeric.
                        if ((Action[1] != "") && (Functions.isNumeric(Action[2])) && (int.TryParse(Action[2], out _)) && (int.Parse(Action[2]) >= 0) && (int.Parse(Action[2]) <= 99) && (!Action[1].Contains(",")))
                        {

                            return "PASS";
                        }
                        else
                        {
                            // Failures are reported in a fixed order: blank text, then a channel
                            // that is not an integer, then range, then commas, so input with
                            // several faults gets only the first message. Example: text "a,b" with
                            // channel "150" reports the range, not the comma.
                            if (Action[1] == "")
                            {
                                return "TTS Message cannot be blank";
                            }
                            else
                            {
                                // Either test failing gives the same message, so "1.5" (fails
                                // TryParse) and "x" (fails isNumeric) are reported alike.
                                if (!Functions.isNumeric(Action[2]) || !int.TryParse(Action[2], out _))
                                {
                                    return "TTS Channel must be numeric";
                                }
                                else
                                {
                                    // int.Parse cannot fail here because TryParse succeeded on the
                                    // same text to reach this branch. Example: "-1" and "100" both
                                    // land on the range message.
                                    if ((int.Parse(Action[2]) < 0) || (int.Parse(Action[2]) > 99))
                                    {
                                        return "TTS Channel must be between 0 and 99";
                                    }
                                    else
                                    { if (Action[1].Contains(","))
                                        {
                                            // Reached only when the text is non-empty and the
                                            // channel is a whole number from 0 to 99, so a comma
                                            // is the one fault left.
                                            return "TTS message cannot contain commas";
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // ID 13 (Say TTS). Only the channel at index 2 is checked; the edit form shows
                    // no text field for this ID.
                    case "12": //Say TTS
                        // The channel must be a whole number from 0 to 99 inclusive.
                        if ((Functions.isNumeric(Action[2])) && (int.TryParse(Action[2], out _)) && (int.Parse(Action[2]) >= 0) && (int.Parse(Action[2]) <= 99))
                        {

                            return "PASS";
                        }
                        else
                        {
                            // A negative channel such as "-3" passes isNumeric and TryParse, so it
                            // reaches the range test below and gets the 0 to 99 message rather
                            // than the numeric one.
                            if (!Functions.isNumeric(Action[2]) || !int.TryParse(Action[2], out _))
                            {
                                return "TTS Channel must be numeric";
                            }
                            else
                            {
                                // Every failing input returns from one of the two branches, so the
                                // empty else is not reached in practice.
                                if ((int.Parse(Action[2]) < 0) || (int.Parse(Action[2]) > 99))
                                {
                                    return "TTS Channel must be between 0 and 99";
                                }
                                else
                                { }
                            }
                        }
                        break;
                    // ID 16 (Set Local Variable). Index 1 is the variable name and index 2 its new
                    // value. The value is only tested for being non-empty, so text values such as
                    // "hello" pass. Example: name "42" with value "1" returns "Variable name
                    // cannot be numeric".
                    case "15": //set local var
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != ""))
                        {

                            return "PASS";
                        }
                        else
                        {
                            // Messages come in the order blank name, blank value, numeric name, so
                            // {"16","","",...} reports the name first even though the value is
                            // blank too.
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable value cannot be blank";
                                }
                                else
                                {
                                    if (Functions.isNumeric(Action[1]))
                                    {
                                        return "Variable name cannot be numeric";
                                    }
                                }
                            }
                        }
                        break;
                    // ID 17 (Increase Local Variable). Same rule as ID 16: the amount at index 2
                    // may be any non-empty text, and "x" passes here.
                    case "16": //Increase local var
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable value cannot be blank";
                                }
                                else
                                {
                                    if (Functions.isNumeric(Action[1]))
                                    {
                                        return "Variable name cannot be numeric";
                                    }
                                }
                            }
                        }
                        break;
                    // ID 18, which ConvertActionToText shows as "Subtract Local Variable" and
                    // ReturnActionName as "Decrease Local Variable"; its checks are identical to
                    // ID 16.
                    case "17": //decrease local var
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable value cannot be blank";
                                }
                                else
                                {
                                    if (Functions.isNumeric(Action[1]))
                                    {
                                        return "Variable name cannot be numeric";
                                    }
                                }
                            }
                        }
                        break;
                    // ID 19 (Multiply Local Variable). Example: name "speed", value "2" passes;
                    // name "3.5" with value "2" returns the numeric-name message because digits
                    // and a dot make up the whole name.
                    case "18": //multiply local var
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable value cannot be blank";
                                }
                                else
                                {
                                    if (Functions.isNumeric(Action[1]))
                                    {
                                        return "Variable name cannot be numeric";
                                    }
                                }
                            }
                        }
                        break;
                    // ID 20 (Divide Local Variable). The divisor at index 2 is only required to be
                    // non-empty; its contents are not inspected.
                    case "19": //divide local var
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable value cannot be blank";
                                }
                                else
                                {
                                    if (Functions.isNumeric(Action[1]))
                                    {
                                        return "Variable name cannot be numeric";
                                    }
                                }
                            }
                        }
                        break;
                    // ID 21 (Set Global Variable). Globals share the local rules and messages; the
                    // message text does not say which scope is involved.
                    case "20": //set global var
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable value cannot be blank";
                                }
                                else
                                {
                                    if (Functions.isNumeric(Action[1]))
                                    {
                                        return "Variable name cannot be numeric";
                                    }
                                }
                            }
                        }
                        break;
                    // ID 22 (Increase Global Variable). Example: name "coins" with value ""
                    // returns "Variable value cannot be blank".
                    case "21": //increase global var
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable value cannot be blank";
                                }
                                else
                                {
                                    if (Functions.isNumeric(Action[1]))
                                    {
                                        return "Variable name cannot be numeric";
                                    }
                                }
                            }
                        }
                        break;
                    // ID 23 (Decrease Global Variable), shown by ConvertActionToText as "Subtract
                    // Global Variable"; same three checks in the same order.
                    case "22": //decrease global var
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable value cannot be blank";
                                }
                                else
                                {
                                    if (Functions.isNumeric(Action[1]))
                                    {
                                        return "Variable name cannot be numeric";
                                    }
                                }
                            }
                        }
                        break;
                    // ID 24 (Multiply Global Variable). Example: name "-" alone counts as numeric,
                    // since '-' is one of the characters isNumeric allows, and is rejected with
                    // the numeric-name message.
                    case "23": //multiply global var
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable value cannot be blank";
                                }
                                else
                                {
                                    if (Functions.isNumeric(Action[1]))
                                    {
                                        return "Variable name cannot be numeric";
                                    }
                                }
                            }
                        }
                        break;
                    // ID 25 (Divide Global Variable), the last of the plain variable cases; IDs 16
                    // to 25 share one rule set.
                    case "24": //divide global var
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable value cannot be blank";
                                }
                                else
                                {
                                    if (Functions.isNumeric(Action[1]))
                                    {
                                        return "Variable name cannot be numeric";
                                    }
                                }
                            }
                        }
                        break;
                    // ID 26 (Randomly Set Local Variable). Indexes 2 and 3 hold the minimum and
                    // maximum; both must be non-empty, and they are checked only for emptiness,
                    // not against each other or for being numbers.
                    case "25": // Random Local Variable
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != "") && (Action[3] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            // Order of messages: blank name, blank min, blank max, numeric name.
                            // Example: name "7" with both bounds empty reports the blank min
                            // first, because the numeric-name test comes last.
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable min value cannot be blank";
                                }
                                else
                                {
                                    if (Action[3] == "")
                                    {
                                        return "Variable max value cannot be blank";
                                    }
                                    else
                                    {
                                        if (Functions.isNumeric(Action[1]))
                                        {
                                            return "Variable name cannot be numeric";
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // ID 27 (Randomly Increase Local Variable). Bounds at indexes 2 and 3 may be
                    // any non-empty text, so "a" and "b" pass as well.
                    case "26": // Random Local Variable
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != "") && (Action[3] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable min value cannot be blank";
                                }
                                else
                                {
                                    if (Action[3] == "")
                                    {
                                        return "Variable max value cannot be blank";
                                    }
                                    else
                                    {
                                        if (Functions.isNumeric(Action[1]))
                                        {
                                            return "Variable name cannot be numeric";
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // ID 28 (Randomly Decrease Local Variable). Example: {"28","hp","1","5",...}
                    // passes; the same array with "" at index 3 returns "Variable max value cannot
                    // be blank".
                    case "27": // Random Local Variable
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != "") && (Action[3] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable min value cannot be blank";
                                }
                                else
                                {
                                    if (Action[3] == "")
                                    {
                                        return "Variable max value cannot be blank";
                                    }
                                    else
                                    {
                                        if (Functions.isNumeric(Action[1]))
                                        {
                                            return "Variable name cannot be numeric";
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // ID 29 (Randomly Multiply Local Variable). Same four checks as ID 26; only
                    // index 0 distinguishes these arrays.
                    case "28": // Random Local Variable
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != "") && (Action[3] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable min value cannot be blank";
                                }
                                else
                                {
                                    if (Action[3] == "")
                                    {
                                        return "Variable max value cannot be blank";
                                    }
                                    else
                                    {
                                        if (Functions.isNumeric(Action[1]))
                                        {
                                            return "Variable name cannot be numeric";
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // ID 30 (Randomly Divide Local Variable), the last of the five random local
                    // cases.
                    case "29": // Random Local Variable
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != "") && (Action[3] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable min value cannot be blank";
                                }
                                else
                                {
                                    if (Action[3] == "")
                                    {
                                        return "Variable max value cannot be blank";
                                    }
                                    else
                                    {
                                        if (Functions.isNumeric(Action[1]))
                                        {
                                            return "Variable name cannot be numeric";
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // ID 31 (Randomly Set Global Variable). Global random actions keep the local
                    // messages and field layout: name at 1, min at 2, max at 3.
                    case "30": // Random Global Variable
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != "") && (Action[3] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable min value cannot be blank";
                                }
                                else
                                {
                                    if (Action[3] == "")
                                    {
                                        return "Variable max value cannot be blank";
                                    }
                                    else
                                    {
                                        if (Functions.isNumeric(Action[1]))
                                        {
                                            return "Variable name cannot be numeric";
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // ID 32 (Randomly Increase Global Variable). Example: name "x1" passes the
                    // name test because the letter 'x' is outside isNumeric's character set.
                    case "31": // Random Global Variable
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != "") && (Action[3] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable min value cannot be blank";
                                }
                                else
                                {
                                    if (Action[3] == "")
                                    {
                                        return "Variable max value cannot be blank";
                                    }
                                    else
                                    {
                                        if (Functions.isNumeric(Action[1]))
                                        {
                                            return "Variable name cannot be numeric";
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // ID 33 (Randomly Decrease Global Variable). A name of spaces passes, since "
                    // " is neither "" nor numeric under isNumeric.
                    case "32": // Random Global Variable
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != "") && (Action[3] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable min value cannot be blank";
                                }
                                else
                                {
                                    if (Action[3] == "")
                                    {
                                        return "Variable max value cannot be blank";
                                    }
                                    else
                                    {
                                        if (Functions.isNumeric(Action[1]))
                                        {
                                            return "Variable name cannot be numeric";
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // ID 34 (Randomly Multiply Global Variable). Same rule set as the other random
                    // cases.
                    case "33": // Random Global Variable
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != "") && (Action[3] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable min value cannot be blank";
                                }
                                else
                                {
                                    if (Action[3] == "")
                                    {
                                        return "Variable max value cannot be blank";
                                    }
                                    else
                                    {
                                        if (Functions.isNumeric(Action[1]))
                                        {
                                            return "Variable name cannot be numeric";
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // ID 35 (Randomly Divide Global Variable), last of the ten random variable
                    // cases, IDs 26 to 35.
                    case "34": // Random Global Variable
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != "") && (Action[3] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Variable name cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Variable min value cannot be blank";
                                }
                                else
                                {
                                    if (Action[3] == "")
                                    {
                                        return "Variable max value cannot be blank";
                                    }
                                    else
                                    {
                                        if (Functions.isNumeric(Action[1]))
                                        {
                                            return "Variable name cannot be numeric";
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // ID 36 (Play Audio). Only the audio name at index 1 is tested here. Example:
                    // "jump" passes, "" and "3" fail with the matching messages.
                    case "35": // playaudio
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Audio name cannot be blank";
                            }
                            else
                            {
                                if (Functions.isNumeric(Action[1]))
                                {
                                    return "Audio name cannot be numeric";
                                }
                            }
                        }
                        break;
                    // ID 38 (Load Audio). Name at index 1 and file at index 2 must both be
                    // non-empty and not made up only of digits, dots and minus signs. Example:
                    // name "music" with file "song.wav" passes; file "1.0" returns the numeric
                    // message.
                    case "37": // Load Audio
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])) && (Action[2] != "") && (!Functions.isNumeric(Action[2])))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Audio name cannot be blank";
                            }
                            else
                            {
                                // The name is fully checked before the file, so a numeric name
                                // with an empty file reports the name.
                                if (Functions.isNumeric(Action[1]))
                                {
                                    return "Audio name cannot be numeric";
                                }
                                else
                                {
                                    if (Action[2] == "")
                                    {
                                        return "Audio file directory cannot be blank";
                                    }
                                    else
                                    {
                                        if (Functions.isNumeric(Action[2]))
                                        {
                                            return "Audio file directory cannot be numeric";
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // ID 39 (Unload Audio). Same name rule as Play Audio; there is no file or
                    // volume field to check.
                    case "38": // Unload Audio
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Audio name cannot be blank";
                            }
                            else
                            {
                                if (Functions.isNumeric(Action[1]))
                                {
                                    return "Audio name cannot be numeric";
                                }
                            }
                        }
                        break;
                    // ID 42 (Wait). Index 2 holds the wait time; isNumeric lets "0.5" through, so
                    // fractional times are accepted, and "-1" passes too since the minus sign is
                    // allowed.
                    case "41": // Wait
                        if ((Action[2] != "") && (Functions.isNumeric(Action[2])))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[2] == "")
                            {
                                return "Wait time cannot be blank";
                            }
                            else
                            {
                                if (!Functions.isNumeric(Action[2]))
                                {
                                    return "Wait time must be numeric";
                                }
                            }
                        }
                        break;
                    // ID 43 (If). Index 1 is the kind of the left side: "L", "G", "C" or "Col",
                    // where ConvertActionToText labels L as a local and G as a global variable and
                    // prints other kinds bare. Index 2 is its name or value, index 3 the operator,
                    // and indexes 4 and 5 the kind and name or value of the right side. For "Col"
                    // index 5 may be empty, but index 4 must still be L, G or C. Example:
                    // {"43","L","hp","<","C","10",...} passes.
                    case "42": // If
                        if ((Action[1] != "") && (Action[2] != "") && ((Action[1] == "Col") || (Action[5] != "")) && ((Action[1] == "L") || (Action[1] == "G") || (Action[1] == "C") || (Action[1] == "Col")) && ((Action[4] == "L") || (Action[4] == "G") || (Action[4] == "C")) && ((Action[3] == "==") || (Action[3] == "!=") || (Action[3] == ">") || (Action[3] == ">=") || (Action[3] == "<") || (Action[3] == "<=")))
                        {
                            return "PASS";
                        }
                        else
                        {
                            // Messages follow the order of the combined test above. Both type
                            // fields report the same "Invalid variable type" text.
                            if (Action[1] == "")
                            {
                                return "Variable type cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "variable/constant cannot be blank";
                                }
                                else
                                {
                                    // The right-hand value is only required when the left kind is
                                    // not "Col"; a collision test uses the object name at index 2.
                                    if ((Action[1] != "Col") && (Action[5] == ""))
                                    {
                                        return "variable/constant to check against cannot be blank";
                                    }
                                    else
                                    {
                                        // Kinds are matched exactly and case-sensitively, so "l"
                                        // or "col" fail here.
                                        if ((Action[1] != "L") && (Action[1] != "G") && (Action[1] != "C") && (Action[1] != "Col"))
                                        {
                                            return "Invalid variable type";
                                        }
                                        else
                                        {
                                            if ((Action[4] != "L") && (Action[4] != "G") && (Action[4] != "C"))
                                            {
                                                return "Invalid variable type";
                                            }
                                            else
                                            {
                                                // Operators are matched as exact strings; "=" or
                                                // "=>" fail, and ">=" and "<=" are the two-character
                                                // forms accepted.
                                                if ((Action[3] != "==") && (Action[3] != "!=") && (Action[3] != ">") && (Action[3] != ">=") && (Action[3] != "<") && (Action[3] != "<="))
                                                {
                                                    return "Invalid operator";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // ID 47 (Set TTS Word Rate). Any text isNumeric accepts passes, including
                    // negative values, since only the characters are checked.
                    case "46": // SetTTSWordRate
                        if ((Action[2] != "") && (Functions.isNumeric(Action[2])))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[2] == "")
                            {
                                return "Word Rate cannot be blank";
                            }
                            else
                            {
                                if (!Functions.isNumeric(Action[2]))
                                {
                                    return "Word Rate must be numeric";
                                }
                            }
                        }
                        break;
                    // ID 48 (Set TTS Volume). Passes for values from 0 to 200 inclusive that
                    // float.TryParse can read. The (!isNumeric || ...) clause is decided by its
                    // second half, because isNumeric was required true just before it. Example:
                    // "150" passes, "250" gets the range message, "abc" the numeric message.
                    case "47": // SetTTSVolume
                        if ((Action[2] != "") && (Functions.isNumeric(Action[2])) && (float.TryParse(Action[2], out _)) && ((!Functions.isNumeric(Action[2])) || (float.Parse(Action[2]) <= 200)) && (float.Parse(Action[2]) >= 0))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[2] == "")
                            {
                                return "volume cannot be blank";
                            }
                            else
                            {
                                // Both the character test and TryParse must succeed; text like
                                // "1-2" passes isNumeric but not TryParse and gets "volume must be
                                // numeric".
                                if (!Functions.isNumeric(Action[2]) || !float.TryParse(Action[2], out _))
                                {
                                    return "volume must be numeric";
                                }
                                else
                                {
                                    // float.Parse repeats the TryParse reading and cannot fail
                                    // here, since TryParse succeeded on the same text. Both use
                                    // the current culture's number format.
                                    if (( (Functions.isNumeric(Action[2])) && (float.Parse(Action[2]) > 200)) || (float.Parse(Action[2]) < 0))
                                    {
                                        return "volume must be between 0 and 200";
                                    }
                                }
                            }
                        }
                        break;
                    // ID 49 (Increase Object Volume). Passes for 0 to 1 inclusive. Text that
                    // isNumeric accepts but float.Parse cannot read, such as "-", makes
                    // float.Parse throw FormatException, since no TryParse runs in this case.
                    case "48": // IncreaseObjectVolume
                        if ((Action[2] != "") && (Functions.isNumeric(Action[2])) && ((!Functions.isNumeric(Action[2])) || (float.Parse(Action[2]) <= 1)) && ((Functions.isNumeric(Action[2])) && (float.Parse(Action[2]) >= 0)))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[2] == "")
                            {
                                return "volume cannot be blank";
                            }
                            else
                            {
                                if (!Functions.isNumeric(Action[2]))
                                {
                                    return "volume must be numeric";
                                }
                                else
                                {
                                    // Values above 1 are reported first, then values at or below
                                    // 0. Since 0 already passes the combined test, this second
                                    // message is reached only for negatives, e.g. "-0.5".
                                    if ((Functions.isNumeric(Action[2])) && (float.Parse(Action[2]) > 1))
                                    {
                                        return "volume cannot be increased more than 1";
                                    }
                                    else
                                    {
                                        if ((Functions.isNumeric(Action[2])) && (float.Parse(Action[2]) <= 0))
                                        {
                                            return "volume cannot be increased by zero or less";
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // ID 50 (Decrease Object Volume). Same 0 to 1 window; example: "0.25" passes,
                    // "2" returns "volume cannot be decreased by more than 1".
                    case "49": // DecreaseObjectVolume
                        if ((Action[2] != "") && (Functions.isNumeric(Action[2])) && ((!Functions.isNumeric(Action[2])) || (float.Parse(Action[2]) >= 0)) && ((Functions.isNumeric(Action[2])) && (float.Parse(Action[2]) <= 1)))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[2] == "")
                            {
                                return "volume cannot be blank";
                            }
                            else
                            {
                                if (!Functions.isNumeric(Action[2]))
                                {
                                    return "volume must be numeric";
                                }
                                else
                                {
                                    // As in the increase case, 0 passes the combined test, so the
                                    // zero-or-less message below appears only for negative values.
                                    if ((Functions.isNumeric(Action[2])) && (float.Parse(Action[2]) > 1))
                                    {
                                        return "volume cannot be decreased by more than 1";
                                    }
                                    else
                                    {
                                        if ((Functions.isNumeric(Action[2])) && (float.Parse(Action[2]) <= 0))
                                        {
                                            return "volume cannot be decreased by zero or less";
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // ID 51 (Set Object Volume). Range 0 to 1 inclusive; here the lower message
                    // uses < 0, matching the pass test exactly.
                    case "50": // SetObjectVolume
                        if ((Action[2] != "") && (Functions.isNumeric(Action[2])) && ((!Functions.isNumeric(Action[2])) || (float.Parse(Action[2]) <= 1)) && ((Functions.isNumeric(Action[2])) && (float.Parse(Action[2]) >= 0)))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[2] == "")
                            {
                                return "volume cannot be blank";
                            }
                            else
                            {
                                if (!Functions.isNumeric(Action[2]))
                                {
                                    return "volume must be numeric";
                                }
                                else
                                {
                                    if ((Functions.isNumeric(Action[2])) && (float.Parse(Action[2]) > 1))
                                    {
                                        return "volume cannot be set to more than 1";
                                    }
                                    else
                                    {
                                        if ((Functions.isNumeric(Action[2])) && (float.Parse(Action[2]) < 0))
                                        {
                                            return "volume cannot be set to less than 0";
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // ID 52 (For Loop). Index 2 holds the loop mode and must be exactly "0", "1"
                    // or "2", with no surrounding spaces; only index 2 is tested.
                    case "51": //ForLoop
                        if ((Action[2] == "0") || (Action[2] == "1") || (Action[2] == "2"))
                        {
                            return "PASS";
                        }
                        else
                        {
                            // This test is the exact negation of the one above, so every value
                            // that reaches the else returns here.
                            if ((Action[2] != "0") && (Action[2] != "1") && (Action[2] != "2"))
                            {
                                return "Invalid loop setting";
                            }
                        }
                        break;
                    // ID 54 (Add Pitch). The pitch change at index 2 must be non-empty and pass
                    // isNumeric. Example: "0.1" passes, "up" returns "pitch setting must be
                    // numeric".
                    case "53": //AddObjectPitch
                        if ((Action[2] != "") && (Functions.isNumeric(Action[2])))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[2] == "")
                            {
                                return "pitch setting cannot be blank";
                            }
                            else
                            {
                                if (!Functions.isNumeric(Action[2]))
                                {
                                    return "pitch setting must be numeric";
                                }
                            }
                        }
                        break;
                    // ID 55 (Sub Pitch). Same test as Add Pitch; a negative amount such as "-0.1"
                    // is accepted.
                    case "54": // SubObjectPitch
                        if ((Action[2] != "") && (Functions.isNumeric(Action[2])))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[2] == "")
                            {
                                return "pitch setting cannot be blank";
                            }
                            else
                            {
                                if (!Functions.isNumeric(Action[2]))
                                {
                                    return "pitch setting must be numeric";
                                }
                            }
                        }
                        break;
                    // ID 56 (Set Pitch). Same one-field numeric test; no range is enforced.
                    case "55": //SetObjectPitch
                        if ((Action[2] != "") && (Functions.isNumeric(Action[2])))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[2] == "")
                            {
                                return "pitch setting cannot be blank";
                            }
                            else
                            {
                                if (!Functions.isNumeric(Action[2]))
                                {
                                    return "pitch setting must be numeric";
                                }
                            }
                        }
                        break;
                    // ID 57 (Play Positional Audio). Name rule as for Play Audio; the volume field
                    // the edit form shows at index 2 is not tested.
                    case "56": // PlayPosAudio
                        if ((Action[1] != "") && (!Functions.isNumeric(Action[1])))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "Audio name cannot be blank";
                            }
                            else
                            {
                                if (Functions.isNumeric(Action[1]))
                                {
                                    return "Audio name cannot be numeric";
                                }
                            }
                        }
                        break;
                    // ID 58 (Set Rolloff). Non-empty and isNumeric. Example: "1.5" passes, ""
                    // gives "Rolloff value cannot be blank".
                    case "57": // SetRolloff
                        if ((Action[2] != "") && (Functions.isNumeric(Action[2])))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[2] == "")
                            {
                                return "Rolloff value cannot be blank";
                            }
                            else
                            {
                                if (!Functions.isNumeric(Action[2]))
                                {
                                    return "Rolloff Value must be numeric";
                                }
                            }
                        }
                        break;
                    // ID 59 (Set Reference Distance). Same pair of checks with its own message
                    // wording.
                    case "58": // SetRefDistance
                        if ((Action[2] != "") && (Functions.isNumeric(Action[2])))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[2] == "")
                            {
                                return "Reference distance value cannot be blank";
                            }
                            else
                            {
                                if (!Functions.isNumeric(Action[2]))
                                {
                                    return "Reference distance Value must be numeric";
                                }
                            }
                        }
                        break;
                    // ID 61 (Stop TTS). Channel at index 2, as for the other TTS cases.
                    case "60": // StopTTS
                        // The range is the same 0 to 99 as Load and Say TTS, and the channel must
                        // be a whole number too.
                        if ((Functions.isNumeric(Action[2])) && (int.TryParse(Action[2], out _)) && (int.Parse(Action[2]) >= 0) && (int.Parse(Action[2]) <= 99))
                        {

                            return "PASS";
                        }
                        else
                        {
                            // Example: "" fails both isNumeric? No: isNumeric("") is true, but
                            // TryParse("") fails, so the empty channel gets the numeric message
                            // here.
                            if (!Functions.isNumeric(Action[2]) || !int.TryParse(Action[2], out _))
                            {
                                return "TTS Channel must be numeric";
                            }
                            else
                            {
                                if ((int.Parse(Action[2]) < 0) || (int.Parse(Action[2]) > 99))
                                {
                                    return "TTS Channel must be between 0 and 99";
                                }
                                else
                                { }
                            }
                        }
                        break;
                    // ID 62 (Set Max Distance). Only emptiness of index 2 is tested; no numeric
                    // check is made for the distance.
                    case "61": // SetMaxDistance
                        if (Action[2] != "")
                        {
                            return "PASS";
                        }
                        else
                        {
                            return "Distance cannot be blank";
                        }
                        break;
                    // ID 63 (Set Audio Direction). X, Y and Z sit at indexes 1, 2 and 3 here,
                    // while the movement actions use index 2 alone.
                    case "62": // SetAudioDirection
                        if ((Action[1] != "") && (Action[2] != "") && (Action[3] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            // Axes are checked in X, Y, Z order, so the first empty one is
                            // reported. Example: {"63","1","","",...} returns "Y cannot be blank".
                            if (Action[1] == "")
                            {
                                return "X cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Y cannot be blank";
                                }
                                else
                                {
                                    if (Action[3] == "")
                                    {
                                        return "Z cannot be blank";
                                    }
                                }
                            }
                        }
                        break;
                    // ID 64 (Increase Audio Direction). Same three-field rule; values are not
                    // checked for being numbers.
                    case "63": // Increase AudioDirection
                        if ((Action[1] != "") && (Action[2] != "") && (Action[3] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "X cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Y cannot be blank";
                                }
                                else
                                {
                                    if (Action[3] == "")
                                    {
                                        return "Z cannot be blank";
                                    }
                                }
                            }
                        }
                        break;
                    // ID 65 (Decrease Audio Direction), the highest ID with a check.
                    case "64": // Decrease AudioDirection
                        if ((Action[1] != "") && (Action[2] != "") && (Action[3] != ""))
                        {
                            return "PASS";
                        }
                        else
                        {
                            if (Action[1] == "")
                            {
                                return "X cannot be blank";
                            }
                            else
                            {
                                if (Action[2] == "")
                                {
                                    return "Y cannot be blank";
                                }
                                else
                                {
                                    if (Action[3] == "")
                                    {
                                        return "Z cannot be blank";
                                    }
                                }
                            }
                        }
                        break;
                }
            }
        

            // Reached by a valid comment, by IDs without a case (ID 11, Destroy, has none) and by
            // any case whose checks end in break.
            return "PASS";
        }

        /// <summary>
        /// Copies the outer list and each inner array, so editing an element of the result does not
        /// change the original. The strings themselves are shared, which cannot be observed since
        /// .NET strings are immutable. A null Original or a null inner array throws
        /// NullReferenceException.
        /// </summary>
        public static List<string[]> DeepCopyList(List<string[]> Original)
        {
            List<string[]> ToReturn = new List<string[]>();

            // Order is kept: the copy at position i comes from the original at position i.
            foreach (string[] dataString in Original)
            {
                // Array length is kept, so arrays of any size copy whole; CopyTo starts at index 0
                // of the new array.
                string[] cpy = new string[dataString.Length];
                dataString.CopyTo(cpy, 0);
                ToReturn.Add(cpy);
            }

            return ToReturn;
        }

        /// <summary>
        /// Same as DeepCopyList for a non-generic ArrayList. The foreach casts each element to
        /// string[], so an element of another type throws InvalidCastException.
        /// </summary>
        public static ArrayList DeepCopyArrayList(ArrayList Original)
        {
            ArrayList ToReturn = new ArrayList();

            // RemoveVarFromList reads these elements as arrays with the variable name at index 0;
            // the copy keeps that layout.
            foreach (string[] dataString in Original)
            {
                string[] cpy = new string[dataString.Length];
                dataString.CopyTo(cpy, 0);
                ToReturn.Add(cpy);
            }

            return ToReturn;
        }

        /// <summary>
        /// Builds a new detached subtree. Only Name and Text of each folder are copied; GameObject
        /// nodes are cloned through CloneGameObject, and other nodes are treated as folders and
        /// copied recursively. The result has no parent, so the caller must add it to a tree.
        /// </summary>
        public static TreeNode CopyTreeFolder(TreeNode SelectedFolder)
        {
            TreeNode ToReturn = new TreeNode();

            ToReturn.Name = SelectedFolder.Name;
            ToReturn.Text = SelectedFolder.Text;

            foreach (TreeNode element in SelectedFolder.Nodes)
            {
                // Exact runtime type is compared, so a subclass of GameObject would be copied as a
                // plain folder rather than cloned.
                if (element.GetType() == typeof(GameObject))
                {
                    // The clone is a new node, so the original stays in its tree and the copy can
                    // be added elsewhere.
                    GameObject GO = CloneGameObject((GameObject) element);

                    ToReturn.Nodes.Add(GO);
                }
                else {
                    // Recursion depth equals folder nesting depth; a folder with no children
                    // returns an empty node carrying its Name and Text.
                    ToReturn.Nodes.Add(CopyTreeFolder(element));
                }
            }

            return ToReturn;
        }

        /// <summary>
        /// Makes a new GameObject from GO. Text and Name both come from GOName rather than from the
        /// source node's Text or Name. X, Y, Z, BX, BY, BZ and Delay are assigned directly, local
        /// variables go through DeepCopyArrayList and each event list through DeepCopyList, so the
        /// copy's actions and variables can be edited without touching the original. Child nodes of
        /// GO are not copied.
        /// </summary>
        public static GameObject CloneGameObject(GameObject GO)
        {
            GameObject newObject = new GameObject();

            // A source whose Text differs from GOName appears under GOName in the copy.
            newObject.Text = GO.GOName;
            newObject.Name = GO.GOName;
            newObject.GOName = GO.GOName;
            newObject.X = GO.X;
            newObject.Y = GO.Y;
            newObject.Z = GO.Z;
            newObject.BX = GO.BX;
            newObject.BY = GO.BY;
            newObject.BZ = GO.BZ;
            // These seven members are plain assignments with no per-field conversion.
            newObject.Delay = GO.Delay;

            //Deep copy ArrayLists
            newObject.LocalVariables = Functions.DeepCopyArrayList(GO.LocalVariables);

            //Deep copy String Lists
            newObject.CreationActions = Functions.DeepCopyList(GO.CreationActions);
            // The 32 lists copied here are the same ones the index switches in this file use, 0 to
            // 31. A list added to GameObject and missing here would keep whatever the GameObject
            // constructor gives it in the clone.
            newObject.DestructionActions = Functions.DeepCopyList(GO.DestructionActions);
            newObject.PeriodicalActions = Functions.DeepCopyList(GO.PeriodicalActions);
            newObject.CollisionActions = Functions.DeepCopyList(GO.CollisionActions);
            newObject.UpPressedActions = Functions.DeepCopyList(GO.UpPressedActions);
            newObject.DownPressedActions = Functions.DeepCopyList(GO.DownPressedActions);
            newObject.LeftPressedActions = Functions.DeepCopyList(GO.LeftPressedActions);
            newObject.RightPressedActions = Functions.DeepCopyList(GO.RightPressedActions);
            newObject.Btn1PressedActions = Functions.DeepCopyList(GO.Btn1PressedActions);
            newObject.Btn2PressedActions = Functions.DeepCopyList(GO.Btn2PressedActions);
            newObject.Btn3PressedActions = Functions.DeepCopyList(GO.Btn3PressedActions);
            newObject.Btn4PressedActions = Functions.DeepCopyList(GO.Btn4PressedActions);
            newObject.Btn5PressedActions = Functions.DeepCopyList(GO.Btn5PressedActions);
            newObject.UpReleasedActions = Functions.DeepCopyList(GO.UpReleasedActions);
            newObject.DownReleasedActions = Functions.DeepCopyList(GO.DownReleasedActions);
            newObject.LeftReleasedActions = Functions.DeepCopyList(GO.LeftReleasedActions);
            newObject.RightReleasedActions = Functions.DeepCopyList(GO.RightReleasedActions);
            newObject.Btn1ReleasedActions = Functions.DeepCopyList(GO.Btn1ReleasedActions);
            newObject.Btn2ReleasedActions = Functions.DeepCopyList(GO.Btn2ReleasedActions);
            newObject.Btn3ReleasedActions = Functions.DeepCopyList(GO.Btn3ReleasedActions);
            newObject.Btn4ReleasedActions = Functions.DeepCopyList(GO.Btn4ReleasedActions);
            newObject.Btn5ReleasedActions = Functions.DeepCopyList(GO.Btn5ReleasedActions);
            newObject.UpHeldActions = Functions.DeepCopyList(GO.UpHeldActions);
            newObject.DownHeldActions = Functions.DeepCopyList(GO.DownHeldActions);
            newObject.LeftHeldActions = Functions.DeepCopyList(GO.LeftHeldActions);
            newObject.RightHeldActions = Functions.DeepCopyList(GO.RightHeldActions);
            newObject.Btn1HeldActions = Functions.DeepCopyList(GO.Btn1HeldActions);
            newObject.Btn2HeldActions = Functions.DeepCopyList(GO.Btn2HeldActions);
            newObject.Btn3HeldActions = Functions.DeepCopyList(GO.Btn3HeldActions);
            newObject.Btn4HeldActions = Functions.DeepCopyList(GO.Btn4HeldActions);
            newObject.Btn5HeldActions = Functions.DeepCopyList(GO.Btn5HeldActions);
            // AudioFinishedActions is the list at event index 31 in the other switches.
            newObject.AudioFinishedActions = Functions.DeepCopyList(GO.AudioFinishedActions);

            return newObject;
        }

        /// <summary>
        /// Depth-first search of the whole tree under Root for a node whose Text equals Name
        /// exactly, case-sensitive and ordinal. ExcludeNode and its entire subtree are skipped, so
        /// passing the node under test keeps it from matching itself or its own children. Returns
        /// at the first match; an empty collection returns false.
        /// </summary>
        public static Boolean CheckTreeDuplicate(TreeNodeCollection Root, String Name, TreeNode ExcludeNode)
        {
            foreach (TreeNode element in Root)
            {
                // Reference comparison; a null ExcludeNode excludes nothing.
                if (element != ExcludeNode)
                {
                    // Text, not Name, is compared, so two nodes with equal Names but different
                    // Text do not count.
                    if (element.Text == Name)
                    {
                        return true;
                    }
                    else
                    {
                        // Recursion into children happens only when this node did not match, which
                        // is enough since a match here already returns true.
                        if (CheckTreeDuplicate(element.Nodes, Name, ExcludeNode))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Rebuilds EventList from the action list of GO that DropDown selects, then restores the
        /// previous selection if that row still exists. With UpdateUsedEvents set,
        /// Data.UpdateUsedEventList refreshes UsedEventList first. A null GO leaves EventList
        /// empty. DropDown indexes 0 to 31 map to the same event lists as RemoveAction, MoveAction,
        /// SetupEditAction and CopyActions; any other index leaves the list empty.
        /// </summary>
        public static void UpdateActionList(ListBox EventList, ListBox UsedEventList, ComboBox DropDown, GameObject GO, Boolean UpdateUsedEvents)
        {
            // Captured before Clear, since clearing the items resets the selection to -1.
            int index = EventList.SelectedIndex;
            EventList.Items.Clear();

            if (GO != null)
            {
                if (UpdateUsedEvents)
                {
                    // Runs only for a non-null GO and before the action rows are rebuilt.
                    Data.UpdateUsedEventList(GO, UsedEventList);
                }
            }
            else
            {
                // With no object there are no actions to list.
                return;
            }

            // Index 0 is creation, 1 destruction, 2 periodical, 3 collision; then Up, Down, Left,
            // Right and Btn1 to Btn5 for pressed (4 to 12), released (13 to 21) and held (22 to
            // 30), and 31 for audio finished.
            switch (DropDown.SelectedIndex)
            {
                case 0: //creation events
                    // Each case hands one list to CopyActionsToList, which adds exactly one row
                    // per action so row numbers match list positions.
                    CopyActionsToList(GO.CreationActions, EventList);
                    break;
                case 1: //destruction events
                    CopyActionsToList(GO.DestructionActions, EventList);
                    break;
                case 2://periodical events
                    CopyActionsToList(GO.PeriodicalActions, EventList);
                    break;
                case 3: // collision events
                    CopyActionsToList(GO.CollisionActions, EventList);
                    break;
                case 4: //up press event
                    CopyActionsToList(GO.UpPressedActions, EventList);
                    break;
                case 5: //down press event
                    CopyActionsToList(GO.DownPressedActions, EventList);
                    break;
                case 6: // left press event
                    CopyActionsToList(GO.LeftPressedActions, EventList);
                    break;
                case 7: // right press event
                    CopyActionsToList(GO.RightPressedActions, EventList);
                    break;
                case 8: //btn1 press event
                    CopyActionsToList(GO.Btn1PressedActions, EventList);
                    break;
                case 9: //btn2 press event
                    CopyActionsToList(GO.Btn2PressedActions, EventList);
                    break;
                case 10: //btn3 press event
                    CopyActionsToList(GO.Btn3PressedActions, EventList);
                    break;
                case 11: //btn4 press event
                    CopyActionsToList(GO.Btn4PressedActions, EventList);
                    break;
                case 12: //btn5 press event
                    CopyActionsToList(GO.Btn5PressedActions, EventList);
                    break;
                case 13: //up released event
                    CopyActionsToList(GO.UpReleasedActions, EventList);
                    break;
                case 14: //down released event
                    CopyActionsToList(GO.DownReleasedActions, EventList);
                    break;
                case 15: //left released event
                    CopyActionsToList(GO.LeftReleasedActions, EventList);
                    break;
                case 16: //right released event
                    CopyActionsToList(GO.RightReleasedActions, EventList);
                    break;
                case 17: //btn1 released event
                    CopyActionsToList(GO.Btn1ReleasedActions, EventList);
                    break;
                case 18: //btn2 released event
                    CopyActionsToList(GO.Btn2ReleasedActions, EventList);
                    break;
                case 19: //btn3 released event
                    CopyActionsToList(GO.Btn3ReleasedActions, EventList);
                    break;
                case 20: //btn4 released event
                    CopyActionsToList(GO.Btn4ReleasedActions, EventList);
                    break;
                case 21: //btn5 released event
                    CopyActionsToList(GO.Btn5ReleasedActions, EventList);
                    break;
                case 22: //up held event
                    CopyActionsToList(GO.UpHeldActions, EventList);
                    break;
                case 23: //down held event
                    CopyActionsToList(GO.DownHeldActions, EventList);
                    break;
                case 24: //left held event
                    CopyActionsToList(GO.LeftHeldActions, EventList);
                    break;
                case 25: //right held event
                    CopyActionsToList(GO.RightHeldActions, EventList);
                    break;
                case 26: //btn1 held event
                    CopyActionsToList(GO.Btn1HeldActions, EventList);
                    break;
                case 27: //btn2 held event
                    CopyActionsToList(GO.Btn2HeldActions, EventList);
                    break;
                case 28: //btn3 held event
                    CopyActionsToList(GO.Btn3HeldActions, EventList);
                    break;
                case 29: //btn4 held event
                    CopyActionsToList(GO.Btn4HeldActions, EventList);
                    break;
                case 30: //btn5 held event
                    CopyActionsToList(GO.Btn5HeldActions, EventList);
                    break;
                case 31: //audio finished event
                    CopyActionsToList(GO.AudioFinishedActions, EventList);
                    // An index outside 0 to 31, including -1 when nothing is chosen, matches no
                    // case and leaves EventList empty.
                    break;
            }

            // The old selection is restored only if it still exists. When the old index is past
            // the end of the list, the selection is left empty.
            if (index >= 0)
            {
                // Example: index 3 with 5 rows restores row 3; index 3 after two rows were removed
                // leaves nothing selected.
                if (EventList.Items.Count > 0)
                {
                    if (index < EventList.Items.Count)
                    {
                        // Setting SelectedIndex raises the ListBox's SelectedIndexChanged event,
                        // so its handlers run as if the user had picked the row.
                        EventList.SelectedIndex = index;
                    }
                }
            }
        }



        /// <summary>
        /// Adds one display row per action, indented by nesting depth. The IDs here are stored IDs,
        /// so "53" is the loop end and not the pitch case ValidateAction labels "53".
        /// </summary>
        private static void CopyActionsToList(List<String[]> EventActions, ListBox ListModel)
        {
            // Nesting depth; If (43) and loop start (52) open a level, End (44) and loop end (53)
            // close one.
            int IfCounter = 0;
            for (int i = 0; i < EventActions.Count; i++)
            {
                string Indent = "";

                // Closing actions lower the depth before their own line is indented, so "End If"
                // lines up with its "If". Example: actions 43, 1, 44 give "If ... Then", "    Set
                // X to ...", "End If".
                if (EventActions[i][0] == "44" || EventActions[i][0] == "53")
                {
                    IfCounter--;
                }

                // Four spaces per level. A negative depth, left by an End with no opening,
                // produces no indent but still offsets later lines: actions 44, 43, 1 put Set X at
                // depth 0 instead of 1.
                for (int j = 0; j < IfCounter; j++)
                {
                    Indent += "    ";
                }

                // ConvertActionToText returns null for IDs it does not know; concatenating null
                // with a string yields the indent alone, so such an action shows as an empty or
                // whitespace row and positions stay aligned with the event list.
                string toAdd = Indent + ConvertActionToText(EventActions[i]);

                ListModel.Items.Add(toAdd);

                // Opening actions raise the depth after their own line is added, so only the lines
                // below them are indented.
                if (EventActions[i][0] == "43" || EventActions[i][0] == "52")
                {
                    IfCounter++;
                }
            }
        }

        /// <summary>
        /// Turns one action array into the line shown in the event list. The switch key is the
        /// stored ID itself ("1" is Set X), unlike ValidateAction's ID minus one. Most cases append
        /// a target suffix from index 6: "True" adds a collision-object phrase, "False" adds
        /// nothing, "LoopGO" adds " on Loop Object", and any other text adds " on " and that text.
        /// For those IDs index 6 must exist and be non-null, or Equals throws. Unknown IDs return
        /// null.
        /// </summary>
        private static String ConvertActionToText(string[] Action)
        {
            String ToReturn = "";
            switch (Action[0])
            {
                case "999": // For Comment
                    // Comments have no target suffix and read index 1 only. Example: {"999","enemy
                    // spawns here"} gives "COMMENT: enemy spawns here".
                    ToReturn += "COMMENT: " + Action[1];
                    return ToReturn;
                // Example: {"1","","5","","","","False"} gives "Set X to 5"; with "Player" at
                // index 6 it gives "Set X to 5 on Player".
                case "1": //Set X
                    ToReturn = "Set X to " + Action[2];
                    // Equals is case-sensitive here, so a lowercase "true" falls to the last
                    // branch and shows " on true", while SetEditActionParameters accepts either
                    // case.
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: Y value "-2" with "LoopGO" at index 6 gives "Set Y to -2 on Loop
                // Object".
                case "2": // set Y
                    ToReturn = "Set Y to " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example with "True" at index 6: "Set Z to 3 on collision object".
                case "3": // set Z
                    ToReturn = "Set Z to " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // ID 4 reads "Increase X by" and the value is shown as stored, so a negative
                // amount prints as "Increase X by -1".
                case "4": // Add X
                    ToReturn = "Increase X by " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: {"5","","2",...,"False"} gives "Increase Y by 2".
                case "5": // Add Y
                    ToReturn = "Increase Y by " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Increase Z by 0.5 on Crate" when index 6 holds "Crate".
                case "6": // Add Z
                    ToReturn = "Increase Z by " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // ID 7 reads "Subtract X by"; the same suffix rules apply as for the Set and Add
                // cases.
                case "7": // Subtract X
                    ToReturn = "Subtract X by " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Subtract Y by 1 on Loop Object" for index 6 "LoopGO".
                case "8": // Subtract Y
                    ToReturn = "Subtract Y by " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Last of the nine movement texts, IDs 1 to 9, each showing index 2.
                case "9": // Subtract Z
                    ToReturn = "Subtract Z by " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Here "True" adds " collision object" without "on", giving e.g. "Create a Bullet
                // object collision object".
                case "10": // Create Object
                    ToReturn = "Create a " + Action[1] + " object";
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // The one case that names the "False" target. Examples: "False" gives "Destroy
                // self", "True" gives "Destroy collision object", and "Rock" gives "Destroy on
                // Rock".
                case "11": // Destroy Object
                    ToReturn = "Destroy";
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                        else
                        {
                            ToReturn += " self";
                        }
                    }
                    return ToReturn;

                // Text at index 1 is wrapped in single quotes. Example:
                // {"12","Hello","3",...,"False"} gives "Load Text 'Hello' into TTS Channel 3".
                case "12": //Load TTS
                    ToReturn = "Load Text '" + Action[1] + "' into TTS Channel " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: {"13","","2",...,"False"} gives "Play TTS Channel 2".
                case "13": //Say TTS
                    ToReturn = "Play TTS Channel " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Only the target at index 6 is read besides the ID.
                case "14":
                    ToReturn = "Save Game";
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Like Save Game, no data fields are shown.
                case "15":
                    ToReturn = "Load Game";
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: {"16","score","10",...,"False"} gives "Set Local Variable score to 10".
                case "16":
                    ToReturn = "Set Local Variable " + Action[1] + " to " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Increase Local Variable lives by 1".
                case "17":
                    ToReturn = "Increase Local Variable " + Action[1] + " by " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // ID 18 is worded "Subtract ... by"; example: "Subtract Local Variable hp by 5".
                case "18":
                    ToReturn = "Subtract Local Variable " + Action[1] + " by " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Multiply Local Variable speed by 2".
                case "19":
                    ToReturn = "Multiply Local Variable " + Action[1] + " by " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Divide Local Variable speed by 2".
                case "20":
                    ToReturn = "Divide Local Variable " + Action[1] + " by " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Same layout as the local version: name at index 1, value at index 2.
                case "21":
                    ToReturn = "Set Global Variable " + Action[1] + " to " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Increase Global Variable coins by 10 collision object" when index 6 is
                // "True".
                case "22":
                    ToReturn = "Increase Global Variable " + Action[1] + " by " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Subtract Global Variable timer by 1".
                case "23":
                    ToReturn = "Subtract Global Variable " + Action[1] + " by " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Multiply Global Variable score by 3".
                case "24":
                    ToReturn = "Multiply Global Variable " + Action[1] + " by " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Divide Global Variable score by 2".
                case "25":
                    ToReturn = "Divide Global Variable " + Action[1] + " by " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: {"26","roll","1","6",...,"False"} gives "Randomly Set Local Variable
                // roll to between 1 and 6".
                case "26":
                    ToReturn = "Randomly Set Local Variable " + Action[1] + " to between " + Action[2] + " and " + Action[3];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Indexes 2 and 3 appear in stored order, so a minimum larger than the maximum is
                // shown as stored.
                case "27":
                    ToReturn = "Randomly Increase Local Variable " + Action[1] + " by between " + Action[2] + " and " + Action[3];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Randomly Decrease Local Variable hp by between 1 and 3".
                case "28":
                    ToReturn = "Randomly Decrease Local Variable " + Action[1] + " by between " + Action[2] + " and " + Action[3];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Shows the word as written, "Multipy", so text searches for "Multiply" will not
                // find these rows.
                case "29":
                    ToReturn = "Randomly Multipy Local Variable " + Action[1] + " by between " + Action[2] + " and " + Action[3];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Randomly Divide Local Variable x by between 2 and 4".
                case "30":
                    ToReturn = "Randomly Divide Local Variable " + Action[1] + " by between " + Action[2] + " and " + Action[3];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Randomly Set Global Variable seed to between 0 and 100".
                case "31":
                    ToReturn = "Randomly Set Global Variable " + Action[1] + " to between " + Action[2] + " and " + Action[3];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Same wording as the local increase with "Global" in place of "Local".
                case "32":
                    ToReturn = "Randomly Increase Global Variable " + Action[1] + " by between " + Action[2] + " and " + Action[3];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Randomly Decrease Global Variable ammo by between 1 and 2".
                case "33":
                    ToReturn = "Randomly Decrease Global Variable " + Action[1] + " by between " + Action[2] + " and " + Action[3];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Same "Multipy" spelling as the local version.
                case "34":
                    ToReturn = "Randomly Multipy Global Variable " + Action[1] + " by between " + Action[2] + " and " + Action[3];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Last of the random texts, IDs 26 to 35, all using indexes 1, 2 and 3.
                case "35":
                    ToReturn = "Randomly Divide Global Variable " + Action[1] + " by between " + Action[2] + " and " + Action[3];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: {"36","jump","0.8",...,"False"} gives "Play jump at 0.8 Volume".
                case "36":
                    ToReturn = "Play " + Action[1] + " at " + Action[2] + " Volume";
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // No data fields; only the target suffix varies.
                case "37":
                    ToReturn = "Stop Audio";
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Load Audio music with file song.wav".
                case "38":
                    ToReturn = "Load Audio " + Action[1] + " with file " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Unload Audio music".
                case "39":
                    ToReturn = "Unload Audio " + Action[1];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;


                // The label ends in a space, so a suffix adds a second space, e.g. "Unload All
                // Audio  collision object".
                case "40":
                    ToReturn = "Unload All Audio ";
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;
                // Stored ID 41, which ReturnActionName calls Clear All Objects; the text ends in a
                // space like ID 40.
                case "41":
                    ToReturn = "Delete all other Game Objects ";
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;
                // Example: {"42","","2",...,"False"} gives "Wait for 2 seconds".
                case "42":
                    ToReturn = "Wait for " + Action[2] + " seconds";
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // The "Col" form returns at once, so it never gets a target suffix; "==" gives the
                // positive wording and any other operator, not only "!=", the negated one.
                // Example: {"43","Col","Wall","==",...} gives "If currently colliding with a Wall
                // object".
                case "43":
                    if (Action[1] == "Col")
                    {
                        if (Action[3] == "==")
                        {
                            ToReturn = "If currently colliding with a " + Action[2] + " object";
                        }
                        else
                        {
                            ToReturn = "If not currently colliding with a " + Action[2] + " object";
                        }

                        return ToReturn;
                    }
                    else
                    {
                        // For other kinds, "L" and "G" add a scope label, while other kinds such
                        // as "C" add nothing, so the value follows "If" directly. Example:
                        // {"43","L","hp","<","C","10","False"} gives "If Local Variable hp is less
                        // than 10 Then ".
                        ToReturn = "If";
                        if (Action[1] == "L")
                        {
                            ToReturn += " Local Variable ";
                        }

                        if (Action[1] == "G")
                        {
                            ToReturn += " Global Variable ";
                        }

                        ToReturn += Action[2];

                        // The operator tests are independent ifs; at most one matches a stored
                        // operator, and an unknown one adds no words at all.
                        if (Action[3] == "==")
                        {
                            ToReturn += " equals ";
                        }

                        if (Action[3] == ">")
                        {
                            ToReturn += " is greater than ";
                        }

                        if (Action[3] == ">=")
                        {
                            ToReturn += " is greater or equal to ";
                        }

                        if (Action[3] == "<")
                        {
                            ToReturn += " is less than ";
                        }

                        if (Action[3] == "<=")
                        {
                            ToReturn += " is less than or equal to ";
                        }

                        if (Action[3] == "!=")
                        {
                            ToReturn += " does not equal ";
                        }

                        // The right side uses the same labelling as the left: L and G are named,
                        // other kinds are printed bare.
                        if (Action[4] == "L")
                        {
                            ToReturn += " Local Variable ";
                        }

                        if (Action[4] == "G")
                        {
                            ToReturn += " Global Variable ";
                        }

                        ToReturn += Action[5];

                        // The collision note for "True" is added by the common suffix below.
                        ToReturn += " Then ";
                    }

                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Matches ID 44, which CopyActionsToList outdents so it lines up with its If.
                case "44":
                    ToReturn = "End If";
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;
                // Pause and Resume use " on collision object" with "on", like the movement cases.
                case "45":
                    ToReturn = "Pause Audio";
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Resume Audio on Loop Object".
                case "46":
                    ToReturn = "Resume Audio";
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Set Text To Speach Word Ratio to 180".
                case "47":
                    ToReturn = "Set Text To Speach Word Ratio to " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Set Text To Speach Volume to 100".
                case "48":
                    ToReturn = "Set Text To Speach Volume to " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: {"49","","0.2",...,"False"} gives "Increase Object Volume by 0.2".
                case "49":
                    ToReturn = "Increase Object Volume by " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Decrease Object Volume by 0.1 on collision object".
                case "50":
                    ToReturn = "Decrease Object Volume by " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Set Object Volume to 1".
                case "51":
                    ToReturn = "Set Object Volume to " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                case "52":
                    ToReturn = "Loop for ";
                    // Mode "0" is every object, "1" a local variable and "2" a global variable.
                    // The target suffix is added once, after the mode, and not for a global
                    // variable.
                    if (Action[2] == "0")
                    {
                        // Example: mode "0" with "LoopGO" at index 6 gives "Loop for every Game
                        // Object on Loop Object".
                        ToReturn += "every Game Object";
                    }

                    if (Action[2] == "1")
                    {
                        ToReturn += "Local Variable " + Action[1] + " Value";
                    }

                    // This if/else pairs with the mode "2" test only; modes "0", "1" and other
                    // values take the else, so a mode of "5" with "False" shows just "Loop for ".
                    if (Action[2] == "2")
                    {
                        ToReturn += "Global Variable " + Action[1] + " Value";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // The loop-end line, outdented by CopyActionsToList to match its loop start.
                case "53":
                    ToReturn = "End For Loop ";
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }

                    return ToReturn;

                // Example: "Increase Object Pitch by 0.1".
                case "54":
                    ToReturn = "Increase Object Pitch by " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Decrease Object Pitch by 0.1 on Loop Object".
                case "55":
                    ToReturn = "Decrease Object Pitch by " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Set Object Pitch to 1.2".
                case "56":
                    ToReturn = "Set Object Pitch to " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Play step positionally at 1 Volume".
                case "57":
                    ToReturn = "Play " + Action[1] + " positionally at " + Action[2] + " Volume";
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Set audio roll off to 1.5".
                case "58":
                    ToReturn = "Set audio roll off to " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Set reference distance to 2".
                case "59":
                    ToReturn = "Set reference distance to " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Only the target is shown; "Set listener " keeps its trailing space before a
                // suffix.
                case "60":
                    ToReturn = "Set listener ";
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: {"61","","4",...,"False"} gives "Stop TTS Channel 4".
                case "61":
                    ToReturn = "Stop TTS Channel " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: "Set Max Audio Distance to 30 on collision object".
                case "62":
                    ToReturn = "Set Max Audio Distance to " + Action[2];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Example: {"63","0","1","0",...,"False"} gives "Set Audio Direction to X 0 Y 1 Z
                // 0".
                case "63":
                    ToReturn = "Set Audio Direction to X " + Action[1] +" Y " + Action[2] + " Z " + Action[3];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Same X, Y, Z layout at indexes 1 to 3 as Set Audio Direction.
                case "64":
                    ToReturn = "Increase Audio Direction by X " + Action[1] + " Y " + Action[2] + " Z " + Action[3];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

                // Text shown as written, "Deccrease", for ID 65.
                case "65":
                    ToReturn = "Deccrease Audio Direction by X " + Action[1] + " Y " + Action[2] + " Z " + Action[3];
                    if (Action[6].Equals("True"))
                    {
                        ToReturn += " on collision object";
                    }
                    else
                    {
                        if (!Action[6].Equals("False"))
                        {
                            if (Action[6].Equals("LoopGO"))
                            {
                                ToReturn += " on Loop Object";
                            }
                            else
                            {
                                ToReturn += " on " + Action[6];
                            }
                        }
                    }
                    return ToReturn;

            }

            // Reached for IDs without a case, such as a stored "0" or "66"; CopyActionsToList
            // turns the null into an indent-only row.
            return null;
        }

        /// <summary>
        /// Removes every selected action. The selected indexes come in ascending order and are
        /// removed from the last one up, so the indexes still to go stay right. With nothing
        /// selected, nothing is removed.
        /// </summary>
        public static void RemoveAction(GameObject GO, ComboBox DropDown, ListBox List)
        {
            // SelectedIndices lists ListBox rows, which equal positions in the event list because
            // CopyActionsToList adds one row per action.
            ListBox.SelectedIndexCollection SelectedItems = List.SelectedIndices;

            // Example: with rows A,B,C,D and rows 1 and 3 selected, D goes first, then B, leaving
            // A,C.
            for (int i = SelectedItems.Count - 1; i >= 0; i--)
            {
                // The ComboBox is read on each pass and picks which of the 32 lists loses the
                // item; an index outside 0 to 31 removes nothing.
                switch (DropDown.SelectedIndex)
                {
                    case 0: //creation events
                        // The ListBox itself is not changed here; its rows stay until
                        // UpdateActionList rebuilds them.
                        GO.CreationActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 1: //destruction events
                        GO.DestructionActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 2://periodical events
                        GO.PeriodicalActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 3: // collision events
                        GO.CollisionActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 4: //up press event
                        GO.UpPressedActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 5: //down press event
                        GO.DownPressedActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 6: // left press event
                        GO.LeftPressedActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 7: // right press event
                        GO.RightPressedActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 8: //btn1 press event
                        GO.Btn1PressedActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 9: //btn2 press event
                        GO.Btn2PressedActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 10: //btn3 press event
                        GO.Btn3PressedActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 11: //btn4 press event
                        GO.Btn4PressedActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 12: //btn5 press event
                        GO.Btn5PressedActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 13: //up released event
                        GO.UpReleasedActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 14: //down released event
                        GO.DownReleasedActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 15: //left released event
                        GO.LeftReleasedActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 16: //right released event
                        GO.RightReleasedActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 17: //btn1 released event
                        GO.Btn1ReleasedActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 18: //btn2 released event
                        GO.Btn2ReleasedActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 19: //btn3 released event
                        GO.Btn3ReleasedActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 20: //btn4 released event
                        GO.Btn4ReleasedActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 21: //btn5 released event
                        GO.Btn5ReleasedActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 22: //up held event
                        GO.UpHeldActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 23: //down held event
                        GO.DownHeldActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 24: //left held event
                        GO.LeftHeldActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 25: //right held event
                        GO.RightHeldActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 26: //btn1 held event
                        GO.Btn1HeldActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 27: //btn2 held event
                        GO.Btn2HeldActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 28: //btn3 held event
                        GO.Btn3HeldActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 29: //btn4 held event
                        GO.Btn4HeldActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 30: //btn5 held event
                        GO.Btn5HeldActions.RemoveAt(SelectedItems[i]);
                        break;
                    case 31: //audio finished event
                        // Index 31, audio finished, is the last list in the shared numbering.
                        GO.AudioFinishedActions.RemoveAt(SelectedItems[i]);
                        break;
                }
            }
        }

        /// <summary>
        /// Swaps the action at SelectedItemIndex with its neighbour above ("Up") or below (any
        /// other Direction) in the event list chosen by DropDown. No bounds check is made: moving
        /// the first item up or the last down makes the list indexer throw
        /// ArgumentOutOfRangeException, so callers must check the edges first. The ListBox is not
        /// refreshed here.
        /// </summary>
        public static void MoveAction(GameObject GO, int SelectedItemIndex, ComboBox DropDown, ListBox List, string Direction)
        {
            int NewIndex = SelectedItemIndex;

            // Direction is compared exactly, so "up" in lowercase moves the item down.
            if (Direction == "Up")
            {
                NewIndex = SelectedItemIndex - 1;
            } else
            {
                NewIndex = SelectedItemIndex + 1;
            }

            // The same 0 to 31 event numbering as UpdateActionList picks the list to change.
            switch (DropDown.SelectedIndex)
            {
                case 0: //creation events
                    // temp and temp2 are declared in this first case but scoped to the whole
                    // switch block, so the later cases assign them without redeclaring.
                    string[] temp = GO.CreationActions[SelectedItemIndex];
                    string[] temp2 = GO.CreationActions[NewIndex];

                    // Both items are read before either write. Example: A,B,C with index 1 moved
                    // Up: temp is B, temp2 is A, then index 0 gets B and index 1 gets A, giving
                    // B,A,C.
                    GO.CreationActions[NewIndex] = temp;
                    GO.CreationActions[SelectedItemIndex] = temp2;
                    break;
                case 1: //destruction events
                    temp = GO.DestructionActions[SelectedItemIndex];
                    temp2 = GO.DestructionActions[NewIndex];

                    GO.DestructionActions[NewIndex] = temp;
                    GO.DestructionActions[SelectedItemIndex] = temp2;
                    break;
                case 2://periodical events
                    temp = GO.PeriodicalActions[SelectedItemIndex];
                    temp2 = GO.PeriodicalActions[NewIndex];

                    GO.PeriodicalActions[NewIndex] = temp;
                    GO.PeriodicalActions[SelectedItemIndex] = temp2;
                    break;
                case 3: // collision events
                    temp = GO.CollisionActions[SelectedItemIndex];
                    temp2 = GO.CollisionActions[NewIndex];

                    GO.CollisionActions[NewIndex] = temp;
                    GO.CollisionActions[SelectedItemIndex] = temp2;
                    break;
                case 4: //up press event
                    temp = GO.UpPressedActions[SelectedItemIndex];
                    temp2 = GO.UpPressedActions[NewIndex];

                    GO.UpPressedActions[NewIndex] = temp;
                    GO.UpPressedActions[SelectedItemIndex] = temp2;
                    break;
                case 5: //down press event
                    temp = GO.DownPressedActions[SelectedItemIndex];
                    temp2 = GO.DownPressedActions[NewIndex];

                    GO.DownPressedActions[NewIndex] = temp;
                    GO.DownPressedActions[SelectedItemIndex] = temp2;
                    break;
                case 6: // left press event
                    temp = GO.LeftPressedActions[SelectedItemIndex];
                    temp2 = GO.LeftPressedActions[NewIndex];

                    GO.LeftPressedActions[NewIndex] = temp;
                    GO.LeftPressedActions[SelectedItemIndex] = temp2;
                    break;
                case 7: // right press event
                    temp = GO.RightPressedActions[SelectedItemIndex];
                    temp2 = GO.RightPressedActions[NewIndex];

                    GO.RightPressedActions[NewIndex] = temp;
                    GO.RightPressedActions[SelectedItemIndex] = temp2;
                    break;
                case 8: //btn1 press event
                    temp = GO.Btn1PressedActions[SelectedItemIndex];
                    temp2 = GO.Btn1PressedActions[NewIndex];

                    GO.Btn1PressedActions[NewIndex] = temp;
                    GO.Btn1PressedActions[SelectedItemIndex] = temp2;
                    break;
                case 9: //btn2 press event
                    temp = GO.Btn2PressedActions[SelectedItemIndex];
                    temp2 = GO.Btn2PressedActions[NewIndex];

                    GO.Btn2PressedActions[NewIndex] = temp;
                    GO.Btn2PressedActions[SelectedItemIndex] = temp2;
                    break;
                case 10: //btn3 press event
                    temp = GO.Btn3PressedActions[SelectedItemIndex];
                    temp2 = GO.Btn3PressedActions[NewIndex];

                    GO.Btn3PressedActions[NewIndex] = temp;
                    GO.Btn3PressedActions[SelectedItemIndex] = temp2;
                    break;
                case 11: //btn4 press event
                    temp = GO.Btn4PressedActions[SelectedItemIndex];
                    temp2 = GO.Btn4PressedActions[NewIndex];

                    GO.Btn4PressedActions[NewIndex] = temp;
                    GO.Btn4PressedActions[SelectedItemIndex] = temp2;
                    break;
                case 12: //btn5 press event
                    temp = GO.Btn5PressedActions[SelectedItemIndex];
                    temp2 = GO.Btn5PressedActions[NewIndex];

                    GO.Btn5PressedActions[NewIndex] = temp;
                    GO.Btn5PressedActions[SelectedItemIndex] = temp2;
                    break;
                case 13: //up released event
                    temp = GO.UpReleasedActions[SelectedItemIndex];
                    temp2 = GO.UpReleasedActions[NewIndex];

                    GO.UpReleasedActions[NewIndex] = temp;
                    GO.UpReleasedActions[SelectedItemIndex] = temp2;
                    break;
                case 14: //down released event
                    temp = GO.DownReleasedActions[SelectedItemIndex];
                    temp2 = GO.DownReleasedActions[NewIndex];

                    GO.DownReleasedActions[NewIndex] = temp;
                    GO.DownReleasedActions[SelectedItemIndex] = temp2;
                    break;
                case 15: //left released event
                    temp = GO.LeftReleasedActions[SelectedItemIndex];
                    temp2 = GO.LeftReleasedActions[NewIndex];

                    GO.LeftReleasedActions[NewIndex] = temp;
                    GO.LeftReleasedActions[SelectedItemIndex] = temp2;
                    break;
                case 16: //right released event
                    temp = GO.RightReleasedActions[SelectedItemIndex];
                    temp2 = GO.RightReleasedActions[NewIndex];

                    GO.RightReleasedActions[NewIndex] = temp;
                    GO.RightReleasedActions[SelectedItemIndex] = temp2;
                    break;
                case 17: //btn1 released event
                    temp = GO.Btn1ReleasedActions[SelectedItemIndex];
                    temp2 = GO.Btn1ReleasedActions[NewIndex];

                    GO.Btn1ReleasedActions[NewIndex] = temp;
                    GO.Btn1ReleasedActions[SelectedItemIndex] = temp2;
                    break;
                case 18: //btn2 released event
                    temp = GO.Btn2ReleasedActions[SelectedItemIndex];
                    temp2 = GO.Btn2ReleasedActions[NewIndex];

                    GO.Btn2ReleasedActions[NewIndex] = temp;
                    GO.Btn2ReleasedActions[SelectedItemIndex] = temp2;
                    break;
                case 19: //btn3 released event
                    temp = GO.Btn3ReleasedActions[SelectedItemIndex];
                    temp2 = GO.Btn3ReleasedActions[NewIndex];

                    GO.Btn3ReleasedActions[NewIndex] = temp;
                    GO.Btn3ReleasedActions[SelectedItemIndex] = temp2;
                    break;
                case 20: //btn4 released event
                    temp = GO.Btn4ReleasedActions[SelectedItemIndex];
                    temp2 = GO.Btn4ReleasedActions[NewIndex];

                    GO.Btn4ReleasedActions[NewIndex] = temp;
                    GO.Btn4ReleasedActions[SelectedItemIndex] = temp2;
                    break;
                case 21: //btn5 released event
                    temp = GO.Btn5ReleasedActions[SelectedItemIndex];
                    temp2 = GO.Btn5ReleasedActions[NewIndex];

                    GO.Btn5ReleasedActions[NewIndex] = temp;
                    GO.Btn5ReleasedActions[SelectedItemIndex] = temp2;
                    break;
                case 22: //up held event
                    temp = GO.UpHeldActions[SelectedItemIndex];
                    temp2 = GO.UpHeldActions[NewIndex];

                    GO.UpHeldActions[NewIndex] = temp;
                    GO.UpHeldActions[SelectedItemIndex] = temp2;
                    break;
                case 23: //down held event
                    temp = GO.DownHeldActions[SelectedItemIndex];
                    temp2 = GO.DownHeldActions[NewIndex];

                    GO.DownHeldActions[NewIndex] = temp;
                    GO.DownHeldActions[SelectedItemIndex] = temp2;
                    break;
                case 24: //left held event
                    temp = GO.LeftHeldActions[SelectedItemIndex];
                    temp2 = GO.LeftHeldActions[NewIndex];

                    GO.LeftHeldActions[NewIndex] = temp;
                    GO.LeftHeldActions[SelectedItemIndex] = temp2;
                    break;
                case 25: //right held event
                    temp = GO.RightHeldActions[SelectedItemIndex];
                    temp2 = GO.RightHeldActions[NewIndex];

                    GO.RightHeldActions[NewIndex] = temp;
                    GO.RightHeldActions[SelectedItemIndex] = temp2;
                    break;
                case 26: //btn1 held event
                    temp = GO.Btn1HeldActions[SelectedItemIndex];
                    temp2 = GO.Btn1HeldActions[NewIndex];

                    GO.Btn1HeldActions[NewIndex] = temp;
                    GO.Btn1HeldActions[SelectedItemIndex] = temp2;
                    break;
                case 27: //btn2 held event
                    temp = GO.Btn2HeldActions[SelectedItemIndex];
                    temp2 = GO.Btn2HeldActions[NewIndex];

                    GO.Btn2HeldActions[NewIndex] = temp;
                    GO.Btn2HeldActions[SelectedItemIndex] = temp2;
                    break;
                case 28: //btn3 held event
                    temp = GO.Btn3HeldActions[SelectedItemIndex];
                    temp2 = GO.Btn3HeldActions[NewIndex];

                    GO.Btn3HeldActions[NewIndex] = temp;
                    GO.Btn3HeldActions[SelectedItemIndex] = temp2;
                    break;
                case 29: //btn4 held event
                    temp = GO.Btn4HeldActions[SelectedItemIndex];
                    temp2 = GO.Btn4HeldActions[NewIndex];

                    GO.Btn4HeldActions[NewIndex] = temp;
                    GO.Btn4HeldActions[SelectedItemIndex] = temp2;
                    break;
                case 30: //btn5 held event
                    temp = GO.Btn5HeldActions[SelectedItemIndex];
                    temp2 = GO.Btn5HeldActions[NewIndex];

                    GO.Btn5HeldActions[NewIndex] = temp;
                    GO.Btn5HeldActions[SelectedItemIndex] = temp2;
                    break;
                case 31: //audio finished event
                    // Index 31 swaps within the audio finished list in the same way.
                    temp = GO.AudioFinishedActions[SelectedItemIndex];
                    temp2 = GO.AudioFinishedActions[NewIndex];

                    GO.AudioFinishedActions[NewIndex] = temp;
                    GO.AudioFinishedActions[SelectedItemIndex] = temp2;
                    break;
            }
        }

        /// <summary>
        /// Removes from List the string array whose first element equals ItemName, comparing
        /// exactly. The loop does not stop at a match, so with duplicates the last one is removed
        /// and earlier ones stay. If none match, a message box reports a selection error; an
        /// exception, such as an element that is not a string array, is caught and shown in a
        /// message box instead of propagating.
        /// </summary>
        public static void RemoveVarFromList(ArrayList List, string ItemName)
        {
            try
            {
                // -1 marks "not found"; a real index is 0 or above.
                int Index = -1;
                for (int i = 0; i < List.Count; i++)
                {
                    // The cast to String[] throws InvalidCastException for other element types,
                    // which the catch below turns into a message.
                    String[] temp2 = (String[])List[i];
                    if (temp2[0] == ItemName)
                    {
                        Index = i;
                    }
                }
                if (Index != -1)
                {

                    // One element is removed; later elements shift down by one.
                    List.RemoveAt(Index);
                }
                else
                {
                    MessageBox.Show("Error: Selection Error");
                }
            }
            catch (Exception x)
            {
                // The whole exception, including its stack trace text, is shown, and the list
                // keeps whatever state it had when the exception occurred.
                MessageBox.Show("Error: " + x);

            }
        }

        /// <summary>
        /// Maps an action ID to a name: with EnableWhiteSpace the spaced form, often ending in ":
        /// ", otherwise a compact form. For every ID from 1 to 65 and for 999, passing the compact
        /// form to ReturnActionID gives the same ID back. IDs outside that set return "error:
        /// Action not found".
        /// </summary>
        public static string ReturnActionName(int ActionID, bool EnableWhiteSpace)
        {
            switch (ActionID)
            {
                // Example: (1, true) gives "Set X: " and (1, false) gives "SetX".
                case 1:
                    if (EnableWhiteSpace)
                    {
                        return "Set X: ";
                    } else
                    {
                        return "SetX";
                    }
                    break;
                case 2:
                    if (EnableWhiteSpace)
                    {
                        return "Set Y: ";
                    }
                    else
                    {
                        return "SetY";
                    }
                    break;
                case 3:
                    if (EnableWhiteSpace)
                    {
                        return "Set Z: ";
                    }
                    else
                    {
                        return "SetZ";
                    }
                    break;
                case 4:
                    // The compact names for IDs 4 to 9 are the keys ReturnActionID reads, "AddX"
                    // through "SubtractZ".
                    if (EnableWhiteSpace)
                    {
                        return "Add X: ";
                    }
                    else
                    {
                        return "AddX";
                    }
                    break;
                case 5:
                    if (EnableWhiteSpace)
                    {
                        return "Add Y: ";
                    }
                    else
                    {
                        return "AddY";
                    }
                    break;
                case 6:
                    if (EnableWhiteSpace)
                    {
                        return "Add Z: ";
                    }
                    else
                    {
                        return "AddZ";
                    }
                    break;
                case 7:
                    if (EnableWhiteSpace)
                    {
                        return "Subtract X: ";
                    }
                    else
                    {
                        return "SubtractX";
                    }
                    break;
                case 8:
                    if (EnableWhiteSpace)
                    {
                        return "Subtract Y: ";
                    }
                    else
                    {
                        return "SubtractY";
                    }
                    break;
                case 9:
                    if (EnableWhiteSpace)
                    {
                        return "Subtract Z: ";
                    }
                    else
                    {
                        return "SubtractZ";
                    }
                    break;
                case 10:
                    // Example: (10, true) gives "Create Object: ", (10, false) gives
                    // "CreateObject".
                    if (EnableWhiteSpace)
                    {
                        return "Create Object: ";
                    }
                    else
                    {
                        return "CreateObject";
                    }
                    break;
                case 11:
                    // No colon here since this action has no value to follow it.
                    if (EnableWhiteSpace)
                    {
                        return "Destroy Self";
                    }
                    else
                    {
                        return "DestroySelf";
                    }
                    break;
                case 12:
                    // Compact "ChangeAudio" is the key ReturnActionID maps back to 12.
                    if (EnableWhiteSpace)
                    {
                        return "Change Audio: ";
                    }
                    else
                    {
                        return "ChangeAudio";
                    }
                    break;
                case 13:
                    if (EnableWhiteSpace)
                    {
                        return "Say: ";
                    }
                    else
                    {
                        return "Say";
                    }
                    break;
                case 14:
                    // Save and Load have no colon in their spaced names since they take no value.
                    if (EnableWhiteSpace)
                    {
                        return "Save Game Data";
                    }
                    else
                    {
                        return "SaveGameData";
                    }
                    break;
                case 15:
                    if (EnableWhiteSpace)
                    {
                        return "Load Game Data";
                    }
                    else
                    {
                        return "LoadGameData";
                    }
                    break;
                case 16:
                    // Variable names from 16 to 25 follow one pattern: operation, scope,
                    // "Variable", then ": ".
                    if (EnableWhiteSpace)
                    {
                        return "Set Local Variable: ";
                    }
                    else
                    {
                        return "SetLocalVariable";
                    }
                    break;
                case 17:
                    if (EnableWhiteSpace)
                    {
                        return "Increase Local Variable: ";
                    }
                    else
                    {
                        return "IncreaseLocalVariable";
                    }
                    break;
                case 18:
                    if (EnableWhiteSpace)
                    {
                        return "Decrease Local Variable: ";
                    }
                    else
                    {
                        return "DecreaseLocalVariable";
                    }
                    break;
                case 19:
                    if (EnableWhiteSpace)
                    {
                        return "Multiply Local Variable: ";
                    }
                    else
                    {
                        return "MultiplyLocalVariable";
                    }
                    break;
                case 20:
                    if (EnableWhiteSpace)
                    {
                        return "Divide Local Variable: ";
                    }
                    else
                    {
                        return "DivideLocalVariable";
                    }
                    break;
                case 21:
                    if (EnableWhiteSpace)
                    {
                        return "Set Global Variable: ";
                    }
                    else
                    {
                        return "SetGlobalVariable";
                    }
                    break;
                case 22:
                    if (EnableWhiteSpace)
                    {
                        return "Increase Global Variable: ";
                    }
                    else
                    {
                        return "IncreaseGlobalVariable";
                    }
                    break;
                case 23:
                    if (EnableWhiteSpace)
                    {
                        return "Decrease Global Variable: ";
                    }
                    else
                    {
                        return "DecreaseGlobalVariable";
                    }
                    break;
                case 24:
                    if (EnableWhiteSpace)
                    {
                        return "Multiply Global Variable: ";
                    }
                    else
                    {
                        return "MultiplyGlobalVariable";
                    }
                    break;
                case 25:
                    if (EnableWhiteSpace)
                    {
                        return "Divide Global Variable: ";
                    }
                    else
                    {
                        return "DivideGlobalVariable";
                    }
                    break;
                case 26:
                    // Random variable names from 26 to 35 add "Randomly" in front of the plain
                    // variable names.
                    if (EnableWhiteSpace)
                    {
                        return "Randomly Set Local Variable: ";
                    }
                    else
                    {
                        return "RandomlySetLocalVariable";
                    }
                    break;
                case 27:
                    if (EnableWhiteSpace)
                    {
                        return "Randomly Increase Local Variable: ";
                    }
                    else
                    {
                        return "RandomlyIncreaseLocalVariable";
                    }
                    break;
                case 28:
                    if (EnableWhiteSpace)
                    {
                        return "Randomly Decrease Local Variable: ";
                    }
                    else
                    {
                        return "RandomlyDecreaseLocalVariable";
                    }
                    break;
                case 29:
                    if (EnableWhiteSpace)
                    {
                        return "Randomly Multiply Local Variable: ";
                    }
                    else
                    {
                        return "RandomlyMultiplyLocalVariable";
                    }
                    break;
                case 30:
                    if (EnableWhiteSpace)
                    {
                        return "Randomly Divide Local Variable: ";
                    }
                    else
                    {
                        return "RandomlyDivideLocalVariable";
                    }
                    break;
                case 31:
                    if (EnableWhiteSpace)
                    {
                        return "Randomly Set Global Variable: ";
                    }
                    else
                    {
                        return "RandomlySetGlobalVariable";
                    }
                    break;
                case 32:
                    if (EnableWhiteSpace)
                    {
                        return "Randomly Increase Global Variable: ";
                    }
                    else
                    {
                        return "RandomlyIncreaseGlobalVariable";
                    }
                    break;
                case 33:
                    if (EnableWhiteSpace)
                    {
                        return "Randomly Decrease Global Variable: ";
                    }
                    else
                    {
                        return "RandomlyDecreaseGlobalVariable";
                    }
                    break;
                case 34:
                    if (EnableWhiteSpace)
                    {
                        return "Randomly Multiply Global Variable: ";
                    }
                    else
                    {
                        return "RandomlyMultiplyGlobalVariable";
                    }
                    break;
                case 35:
                    if (EnableWhiteSpace)
                    {
                        return "Randomly Divide Global Variable: ";
                    }
                    else
                    {
                        return "RandomlyDivideGlobalVariable";
                    }
                    break;
                case 36:
                    // From ID 36 on, the spaced names no longer end in ": ".
                    if (EnableWhiteSpace)
                    {
                        return "Play Audio";
                    }
                    else
                    {
                        return "PlayAudio";
                    }
                    break;
                case 37:
                    if (EnableWhiteSpace)
                    {
                        return "Stop Audio";
                    }
                    else
                    {
                        return "StopAudio";
                    }
                    break;
                case 38:
                    if (EnableWhiteSpace)
                    {
                        return "Load Audio";
                    }
                    else
                    {
                        return "LoadAudio";
                    }
                    break;
                case 39:
                    if (EnableWhiteSpace)
                    {
                        return "Unload Audio";
                    }
                    else
                    {
                        return "UnloadAudio";
                    }
                    break;
                case 40:
                    if (EnableWhiteSpace)
                    {
                        return "Unload All Audio";
                    }
                    else
                    {
                        return "UnloadAllAudio";
                    }
                    break;
                case 41:
                    // The spaced form reads "Clear All Object" while the compact form is
                    // "ClearAllObjects", which is what ReturnActionID matches.
                    if (EnableWhiteSpace)
                    {
                        return "Clear All Object";
                    }
                    else
                    {
                        return "ClearAllObjects";
                    }
                    break;
                case 42:
                    // For Wait, If, End and Comment both forms are the same word.
                    if (EnableWhiteSpace)
                    {
                        return "Wait";
                    }
                    else
                    {
                        return "Wait";
                    }
                    break;
                case 43:
                    if (EnableWhiteSpace)
                    {
                        return "If";
                    }
                    else
                    {
                        return "If";
                    }
                    break;
                case 44:
                    if (EnableWhiteSpace)
                    {
                        return "End";
                    }
                    else
                    {
                        return "End";
                    }
                    break;
                case 45:
                    if (EnableWhiteSpace)
                    {
                        return "Pause Audio";
                    }
                    else
                    {
                        return "PauseAudio";
                    }
                    break;
                case 46:
                    if (EnableWhiteSpace)
                    {
                        return "Resume Audio";
                    }
                    else
                    {
                        return "ResumeAudio";
                    }
                    break;
                case 47:
                    // Names from 47 on follow the compact identifiers used by ReturnActionID, with
                    // spaces added.
                    if (EnableWhiteSpace)
                    {
                        return "Set TTS Word Rate";
                    }
                    else
                    {
                        return "SetTTSWordRate";
                    }
                    break;
                case 48:
                    if (EnableWhiteSpace)
                    {
                        return "Set TTS Volume";
                    }
                    else
                    {
                        return "SetTTSVolume";
                    }
                    break;
                case 49:
                    if (EnableWhiteSpace)
                    {
                        return "Increase Audio Volume";
                    }
                    else
                    {
                        return "IncreaseAudioVolume";
                    }
                    break;
                case 50:
                    if (EnableWhiteSpace)
                    {
                        return "Decrease Audio Volume";
                    }
                    else
                    {
                        return "DecreaseAudioVolume";
                    }
                    break;
                case 51:
                    if (EnableWhiteSpace)
                    {
                        return "Set Audio Volume";
                    }
                    else
                    {
                        return "SetAudioVolume";
                    }
                    break;
                case 52:
                    // IDs 52 and 53 are the loop pair that CopyActionsToList uses for indentation.
                    if (EnableWhiteSpace)
                    {
                        return "For Loop Begin";
                    }
                    else
                    {
                        return "ForLoopBegin";
                    }
                    break;
                case 53:
                    if (EnableWhiteSpace)
                    {
                        return "For Loop End";
                    }
                    else
                    {
                        return "ForLoopEnd";
                    }
                    break;
                case 54:
                    if (EnableWhiteSpace)
                    {
                        return "Add Pitch";
                    }
                    else
                    {
                        return "AddPitch";
                    }
                    break;
                case 55:
                    if (EnableWhiteSpace)
                    {
                        return "Sub Pitch";
                    }
                    else
                    {
                        return "SubPitch";
                    }
                    break;
                case 56:
                    if (EnableWhiteSpace)
                    {
                        return "Set Pitch";
                    }
                    else
                    {
                        return "SetPitch";
                    }
                    break;
                case 57:
                    if (EnableWhiteSpace)
                    {
                        return "Play Pos Audio";
                    }
                    else
                    {
                        return "PlayPosAudio";
                    }
                    break;
                case 58:
                    if (EnableWhiteSpace)
                    {
                        return "Set Rolloff";
                    }
                    else
                    {
                        return "SetRolloff";
                    }
                    break;
                case 59:
                    if (EnableWhiteSpace)
                    {
                        return "Set Ref Distance";
                    }
                    else
                    {
                        return "SetRefDistance";
                    }
                    break;
                case 60:
                    // ID 60 is named Set Listener in both forms.
                    if (EnableWhiteSpace)
                    {
                        return "Set Listener";
                    }
                    else
                    {
                        return "SetListener";
                    }
                    break;
                case 61:
                    if (EnableWhiteSpace)
                    {
                        return "Stop TTS";
                    }
                    else
                    {
                        return "StopTTS";
                    }
                    break;
                case 62:
                    if (EnableWhiteSpace)
                    {
                        return "Set Max Distance";
                    }
                    else
                    {
                        return "SetMaxDistance";
                    }
                    break;
                case 63:
                    if (EnableWhiteSpace)
                    {
                        return "Set Audio Direction";
                    }
                    else
                    {
                        return "SetAudioDirection";
                    }
                    break;
                case 64:
                    if (EnableWhiteSpace)
                    {
                        return "Increase Audio Direction";
                    }
                    else
                    {
                        return "IncreaseAudioDirection";
                    }
                    break;
                case 65:
                    // 65 is the highest numbered action before the comment ID.
                    if (EnableWhiteSpace)
                    {
                        return "Decrease Audio Direction";
                    }
                    else
                    {
                        return "DecreaseAudioDirection";
                    }
                    break;

                case 999:
                    // Comment is 999, outside the 1 to 65 run, and has one name in both forms.
                    if (EnableWhiteSpace)
                    {
                        return "Comment";
                    } else
                    {
                        return "Comment";
                    }
                    break;
            }

            // Reached for IDs with no case, such as 0, 66 or negative values.
            return "error: Action not found";
        }

        /// <summary>
        /// Reverse of ReturnActionName for its compact names; matching is exact and case-sensitive.
        /// Unknown names, including spaced display names such as "Set X: ", return -1, and so does
        /// null, which goes to the default case.
        /// </summary>
        public static int ReturnActionID (String ActionName)
        {
            switch (ActionName)
            {
                // Example: "SetX" gives 1, while "setx" and "Set X" give -1.
                case "SetX":
                    return 1;
                    break;
                case "SetY":
                    return 2;
                    break;
                case "SetZ":
                    return 3;
                    break;
                case "AddX":
                    return 4;
                    break;
                case "AddY":
                    return 5;
                    break;
                case "AddZ":
                    return 6;
                    break;
                case "SubtractX":
                    return 7;
                    break;
                case "SubtractY":
                    return 8;
                    break;
                case "SubtractZ":
                    return 9;
                    break;
                case "CreateObject":
                    return 10;
                    break;
                case "DestroySelf":
                    return 11;
                    break;
                case "ChangeAudio":
                    return 12;
                    break;
                case "Say":
                    return 13;
                    break;
                case "SaveGameData":
                    return 14;
                    break;
                case "LoadGameData":
                    return 15;
                    break;
                case "SetLocalVariable":
                    return 16;
                    break;
                case "IncreaseLocalVariable":
                    return 17;
                    break;
                case "DecreaseLocalVariable":
                    return 18;
                    break;
                case "MultiplyLocalVariable":
                    return 19;
                    break;
                case "DivideLocalVariable":
                    return 20;
                    break;
                case "SetGlobalVariable":
                    return 21;
                    break;
                case "IncreaseGlobalVariable":
                    return 22;
                    break;
                case "DecreaseGlobalVariable":
                    return 23;
                    break;
                case "MultiplyGlobalVariable":
                    return 24;
                    break;
                case "DivideGlobalVariable":
                    return 25;
                    break;
                case "RandomlySetLocalVariable":
                    return 26;
                    break;
                // Two spellings map to 27; ReturnActionName produces the one with "Randomly".
                case "RandomyIncreaseLocalVariable":
                case "RandomlyIncreaseLocalVariable":
                    return 27;
                    break;
                case "RandomlyDecreaseLocalVariable":
                    return 28;
                    break;
                case "RandomlyMultiplyLocalVariable":
                    return 29;
                    break;
                case "RandomlyDivideLocalVariable":
                    return 30;
                    break;
                case "RandomlySetGlobalVariable":
                    return 31;
                    break;
                case "RandomlyIncreaseGlobalVariable":
                    return 32;
                    break;
                case "RandomlyDecreaseGlobalVariable":
                    return 33;
                    break;
                case "RandomlyMultiplyGlobalVariable":
                    return 34;
                    break;
                case "RandomlyDivideGlobalVariable":
                    return 35;
                    break;
                case "PlayAudio":
                    return 36;
                    break;
                case "StopAudio":
                    return 37;
                    break;
                case "LoadAudio":
                    return 38;
                    break;
                case "UnloadAudio":
                    return 39;
                    break;
                case "UnloadAllAudio":
                    return 40;
                    break;
                case "ClearAllObjects":
                    return 41;
                    break;
                case "Wait":
                    return 42;
                    break;
                // "If" and "End" map to 43 and 44, the pair CopyActionsToList indents between.
                case "If":
                    return 43;
                    break;
                case "End":
                    return 44;
                    break;
                case "PauseAudio":
                    return 45;
                    break;
                case "ResumeAudio":
                    return 46;
                    break;
                case "SetTTSWordRate":
                    return 47;
                    break;
                case "SetTTSVolume":
                    return 48;
                    break;
                case "IncreaseAudioVolume":
                    return 49;
                    break;
                case "DecreaseAudioVolume":
                    return 50;
                    break;
                case "SetAudioVolume":
                    return 51;
                    break;
                case "ForLoopBegin":
                    return 52;
                    break;
                case "ForLoopEnd":
                    return 53;
                    break;
                case "AddPitch":
                    return 54;
                    break;
                case "SubPitch":
                    return 55;
                    break;
                case "SetPitch":
                    return 56;
                    break;
                case "PlayPosAudio":
                    return 57;
                    break;
                case "SetRolloff":
                    return 58;
                    break;
                case "SetRefDistance":
                    return 59;
                    break;
                case "SetListener":
                    return 60;
                    break;
                case "StopTTS":
                    return 61;
                    break;
                case "SetMaxDistance":
                    return 62;
                    break;
                case "SetAudioDirection":
                    return 63;
                    break;
                case "IncreaseAudioDirection":
                    return 64;
                    break;
                case "DecreaseAudioDirection":
                    return 65;
                    break;
                case "Comment":
                    // Comment maps to 999, the ID ValidateAction and ConvertActionToText test
                    // before their numbered cases.
                    return 999; 
                    break;
                default:
                    // -1 matches no ID in the other switches, so ReturnActionName gives its error
                    // text for it.
                    return -1;
                    break;
            }
        }

        /// <summary>
        /// Fills EditForm from the action at ActionIndex of the event list chosen by EventDD.
        /// SetEditActionParameters runs first, because it clears and disables the five text fields
        /// before enabling the ones this ID uses; SetEditActionTextFields then writes the stored
        /// values. Swapping the two calls would wipe the values just written. Only the ListBox
        /// having a selection is checked; ActionIndex itself must be valid or the list indexer
        /// throws.
        /// </summary>
        public static void SetupEditAction(ListBox ActionList, ComboBox EventDD, GameObject GO, int ActionIndex, Form_EditAction EditForm)
        {
            // SelectedIndex -1 means nothing is selected, and the form is left unchanged.
            if (ActionList.SelectedIndex != -1)
            {
                switch (EventDD.SelectedIndex)
                {
                    case 0: //creation events
                        // Index 6 goes to the target radio buttons; indexes 1 to 5 fill the Data,
                        // Par1, Par2, CVarType and CVar fields in that order.
                        SetEditActionParameters(GO.CreationActions[ActionIndex][0], EditForm, GO.CreationActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.CreationActions[ActionIndex][1], GO.CreationActions[ActionIndex][2], GO.CreationActions[ActionIndex][3], GO.CreationActions[ActionIndex][4], GO.CreationActions[ActionIndex][5], EditForm);
                        break;
                    case 1: //destruction events
                        SetEditActionParameters(GO.DestructionActions[ActionIndex][0], EditForm, GO.DestructionActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.DestructionActions[ActionIndex][1], GO.DestructionActions[ActionIndex][2], GO.DestructionActions[ActionIndex][3], GO.DestructionActions[ActionIndex][4], GO.DestructionActions[ActionIndex][5], EditForm);
                        break;
                    case 2://periodical events
                        SetEditActionParameters(GO.PeriodicalActions[ActionIndex][0], EditForm, GO.PeriodicalActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.PeriodicalActions[ActionIndex][1], GO.PeriodicalActions[ActionIndex][2], GO.PeriodicalActions[ActionIndex][3], GO.PeriodicalActions[ActionIndex][4], GO.PeriodicalActions[ActionIndex][5], EditForm);
                        break;
                    case 3: // collision events
                        SetEditActionParameters(GO.CollisionActions[ActionIndex][0], EditForm, GO.CollisionActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.CollisionActions[ActionIndex][1], GO.CollisionActions[ActionIndex][2], GO.CollisionActions[ActionIndex][3], GO.CollisionActions[ActionIndex][4], GO.CollisionActions[ActionIndex][5], EditForm);
                        break;
                    case 4: //up press event
                        SetEditActionParameters(GO.UpPressedActions[ActionIndex][0], EditForm, GO.UpPressedActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.UpPressedActions[ActionIndex][1], GO.UpPressedActions[ActionIndex][2], GO.UpPressedActions[ActionIndex][3], GO.UpPressedActions[ActionIndex][4], GO.UpPressedActions[ActionIndex][5], EditForm);
                        break;
                    case 5: //down press event
                        SetEditActionParameters(GO.DownPressedActions[ActionIndex][0], EditForm, GO.DownPressedActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.DownPressedActions[ActionIndex][1], GO.DownPressedActions[ActionIndex][2], GO.DownPressedActions[ActionIndex][3], GO.DownPressedActions[ActionIndex][4], GO.DownPressedActions[ActionIndex][5], EditForm);
                        break;
                    case 6: // left press event
                        SetEditActionParameters(GO.LeftPressedActions[ActionIndex][0], EditForm, GO.LeftPressedActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.LeftPressedActions[ActionIndex][1], GO.LeftPressedActions[ActionIndex][2], GO.LeftPressedActions[ActionIndex][3], GO.LeftPressedActions[ActionIndex][4], GO.LeftPressedActions[ActionIndex][5], EditForm);
                        break;
                    case 7: // right press event
                        SetEditActionParameters(GO.RightPressedActions[ActionIndex][0], EditForm, GO.RightPressedActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.RightPressedActions[ActionIndex][1], GO.RightPressedActions[ActionIndex][2], GO.RightPressedActions[ActionIndex][3], GO.RightPressedActions[ActionIndex][4], GO.RightPressedActions[ActionIndex][5], EditForm);
                        break;
                    case 8: //btn1 press event
                        SetEditActionParameters(GO.Btn1PressedActions[ActionIndex][0], EditForm, GO.Btn1PressedActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.Btn1PressedActions[ActionIndex][1], GO.Btn1PressedActions[ActionIndex][2], GO.Btn1PressedActions[ActionIndex][3], GO.Btn1PressedActions[ActionIndex][4], GO.Btn1PressedActions[ActionIndex][5], EditForm);
                        break;
                    case 9: //btn2 press event
                        SetEditActionParameters(GO.Btn2PressedActions[ActionIndex][0], EditForm, GO.Btn2PressedActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.Btn2PressedActions[ActionIndex][1], GO.Btn2PressedActions[ActionIndex][2], GO.Btn2PressedActions[ActionIndex][3], GO.Btn2PressedActions[ActionIndex][4], GO.Btn2PressedActions[ActionIndex][5], EditForm);
                        break;
                    case 10: //btn3 press event
                        SetEditActionParameters(GO.Btn3PressedActions[ActionIndex][0], EditForm, GO.Btn3PressedActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.Btn3PressedActions[ActionIndex][1], GO.Btn3PressedActions[ActionIndex][2], GO.Btn3PressedActions[ActionIndex][3], GO.Btn3PressedActions[ActionIndex][4], GO.Btn3PressedActions[ActionIndex][5], EditForm);
                        break;
                    case 11: //btn4 press event
                        SetEditActionParameters(GO.Btn4PressedActions[ActionIndex][0], EditForm, GO.Btn4PressedActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.Btn4PressedActions[ActionIndex][1], GO.Btn4PressedActions[ActionIndex][2], GO.Btn4PressedActions[ActionIndex][3], GO.Btn4PressedActions[ActionIndex][4], GO.Btn4PressedActions[ActionIndex][5], EditForm);
                        break;
                    case 12: //btn5 press event
                        SetEditActionParameters(GO.Btn5PressedActions[ActionIndex][0], EditForm, GO.Btn5PressedActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.Btn5PressedActions[ActionIndex][1], GO.Btn5PressedActions[ActionIndex][2], GO.Btn5PressedActions[ActionIndex][3], GO.Btn5PressedActions[ActionIndex][4], GO.Btn5PressedActions[ActionIndex][5], EditForm);
                        break;
                    case 13: //up released event
                        SetEditActionParameters(GO.UpReleasedActions[ActionIndex][0], EditForm, GO.UpReleasedActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.UpReleasedActions[ActionIndex][1], GO.UpReleasedActions[ActionIndex][2], GO.UpReleasedActions[ActionIndex][3], GO.UpReleasedActions[ActionIndex][4], GO.UpReleasedActions[ActionIndex][5], EditForm);
                        break;
                    case 14: //down released event
                        SetEditActionParameters(GO.DownReleasedActions[ActionIndex][0], EditForm, GO.DownReleasedActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.DownReleasedActions[ActionIndex][1], GO.DownReleasedActions[ActionIndex][2], GO.DownReleasedActions[ActionIndex][3], GO.DownReleasedActions[ActionIndex][4], GO.DownReleasedActions[ActionIndex][5], EditForm);
                        break;
                    case 15: //left released event
                        SetEditActionParameters(GO.LeftReleasedActions[ActionIndex][0], EditForm, GO.LeftReleasedActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.LeftReleasedActions[ActionIndex][1], GO.LeftReleasedActions[ActionIndex][2], GO.LeftReleasedActions[ActionIndex][3], GO.LeftReleasedActions[ActionIndex][4], GO.LeftReleasedActions[ActionIndex][5], EditForm);
                        break;
                    case 16: //right released event
                        SetEditActionParameters(GO.RightReleasedActions[ActionIndex][0], EditForm, GO.RightReleasedActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.RightReleasedActions[ActionIndex][1], GO.RightReleasedActions[ActionIndex][2], GO.RightReleasedActions[ActionIndex][3], GO.RightReleasedActions[ActionIndex][4], GO.RightReleasedActions[ActionIndex][5], EditForm);
                        break;
                    case 17: //btn1 released event
                        SetEditActionParameters(GO.Btn1ReleasedActions[ActionIndex][0], EditForm, GO.Btn1ReleasedActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.Btn1ReleasedActions[ActionIndex][1], GO.Btn1ReleasedActions[ActionIndex][2], GO.Btn1ReleasedActions[ActionIndex][3], GO.Btn1ReleasedActions[ActionIndex][4], GO.Btn1ReleasedActions[ActionIndex][5], EditForm);
                        break;
                    case 18: //btn2 released event
                        SetEditActionParameters(GO.Btn2ReleasedActions[ActionIndex][0], EditForm, GO.Btn2ReleasedActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.Btn2ReleasedActions[ActionIndex][1], GO.Btn2ReleasedActions[ActionIndex][2], GO.Btn2ReleasedActions[ActionIndex][3], GO.Btn2ReleasedActions[ActionIndex][4], GO.Btn2ReleasedActions[ActionIndex][5], EditForm);
                        break;
                    case 19: //btn3 released event
                        SetEditActionParameters(GO.Btn3ReleasedActions[ActionIndex][0], EditForm, GO.Btn3ReleasedActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.Btn3ReleasedActions[ActionIndex][1], GO.Btn3ReleasedActions[ActionIndex][2], GO.Btn3ReleasedActions[ActionIndex][3], GO.Btn3ReleasedActions[ActionIndex][4], GO.Btn3ReleasedActions[ActionIndex][5], EditForm);
                        break;
                    case 20: //btn4 released event
                        SetEditActionParameters(GO.Btn4ReleasedActions[ActionIndex][0], EditForm, GO.Btn4ReleasedActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.Btn4ReleasedActions[ActionIndex][1], GO.Btn4ReleasedActions[ActionIndex][2], GO.Btn4ReleasedActions[ActionIndex][3], GO.Btn4ReleasedActions[ActionIndex][4], GO.Btn4ReleasedActions[ActionIndex][5], EditForm);
                        break;
                    case 21: //btn5 released event
                        SetEditActionParameters(GO.Btn5ReleasedActions[ActionIndex][0], EditForm, GO.Btn5ReleasedActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.Btn5ReleasedActions[ActionIndex][1], GO.Btn5ReleasedActions[ActionIndex][2], GO.Btn5ReleasedActions[ActionIndex][3], GO.Btn5ReleasedActions[ActionIndex][4], GO.Btn5ReleasedActions[ActionIndex][5], EditForm);
                        break;
                    case 22: //up held event
                        SetEditActionParameters(GO.UpHeldActions[ActionIndex][0], EditForm, GO.UpHeldActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.UpHeldActions[ActionIndex][1], GO.UpHeldActions[ActionIndex][2], GO.UpHeldActions[ActionIndex][3], GO.UpHeldActions[ActionIndex][4], GO.UpHeldActions[ActionIndex][5], EditForm);
                        break;
                    case 23: //down held event
                        SetEditActionParameters(GO.DownHeldActions[ActionIndex][0], EditForm, GO.DownHeldActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.DownHeldActions[ActionIndex][1], GO.DownHeldActions[ActionIndex][2], GO.DownHeldActions[ActionIndex][3], GO.DownHeldActions[ActionIndex][4], GO.DownHeldActions[ActionIndex][5], EditForm);
                        break;
                    case 24: //left held event
                        SetEditActionParameters(GO.LeftHeldActions[ActionIndex][0], EditForm, GO.LeftHeldActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.LeftHeldActions[ActionIndex][1], GO.LeftHeldActions[ActionIndex][2], GO.LeftHeldActions[ActionIndex][3], GO.LeftHeldActions[ActionIndex][4], GO.LeftHeldActions[ActionIndex][5], EditForm);
                        break;
                    case 25: //right held event
                        SetEditActionParameters(GO.RightHeldActions[ActionIndex][0], EditForm, GO.RightHeldActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.RightHeldActions[ActionIndex][1], GO.RightHeldActions[ActionIndex][2], GO.RightHeldActions[ActionIndex][3], GO.RightHeldActions[ActionIndex][4], GO.RightHeldActions[ActionIndex][5], EditForm);
                        break;
                    case 26: //btn1 held event
                        SetEditActionParameters(GO.Btn1HeldActions[ActionIndex][0], EditForm, GO.Btn1HeldActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.Btn1HeldActions[ActionIndex][1], GO.Btn1HeldActions[ActionIndex][2], GO.Btn1HeldActions[ActionIndex][3], GO.Btn1HeldActions[ActionIndex][4], GO.Btn1HeldActions[ActionIndex][5], EditForm);
                        break;
                    case 27: //btn2 held event
                        SetEditActionParameters(GO.Btn2HeldActions[ActionIndex][0], EditForm, GO.Btn2HeldActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.Btn2HeldActions[ActionIndex][1], GO.Btn2HeldActions[ActionIndex][2], GO.Btn2HeldActions[ActionIndex][3], GO.Btn2HeldActions[ActionIndex][4], GO.Btn2HeldActions[ActionIndex][5], EditForm);
                        break;
                    case 28: //btn3 held event
                        SetEditActionParameters(GO.Btn3HeldActions[ActionIndex][0], EditForm, GO.Btn3HeldActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.Btn3HeldActions[ActionIndex][1], GO.Btn3HeldActions[ActionIndex][2], GO.Btn3HeldActions[ActionIndex][3], GO.Btn3HeldActions[ActionIndex][4], GO.Btn3HeldActions[ActionIndex][5], EditForm);
                        break;
                    case 29: //btn4 held event
                        SetEditActionParameters(GO.Btn4HeldActions[ActionIndex][0], EditForm, GO.Btn4HeldActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.Btn4HeldActions[ActionIndex][1], GO.Btn4HeldActions[ActionIndex][2], GO.Btn4HeldActions[ActionIndex][3], GO.Btn4HeldActions[ActionIndex][4], GO.Btn4HeldActions[ActionIndex][5], EditForm);
                        break;
                    case 30: //btn5 held event
                        SetEditActionParameters(GO.Btn5HeldActions[ActionIndex][0], EditForm, GO.Btn5HeldActions[ActionIndex][6]);
                        SetEditActionTextFields(GO.Btn5HeldActions[ActionIndex][1], GO.Btn5HeldActions[ActionIndex][2], GO.Btn5HeldActions[ActionIndex][3], GO.Btn5HeldActions[ActionIndex][4], GO.Btn5HeldActions[ActionIndex][5], EditForm);
                        break;
                    case 31: //audio finished event
                        SetEditActionParameters(GO.AudioFinishedActions[ActionIndex][0], EditForm, GO.AudioFinishedActions[ActionIndex][6]);
                        // An EventDD index outside 0 to 31 leaves the form as it was.
                        SetEditActionTextFields(GO.AudioFinishedActions[ActionIndex][1], GO.AudioFinishedActions[ActionIndex][2], GO.AudioFinishedActions[ActionIndex][3], GO.AudioFinishedActions[ActionIndex][4], GO.AudioFinishedActions[ActionIndex][5], EditForm);
                        break;
                }
            }
        }

        /// <summary>
        /// Writes five stored fields straight into the form's text boxes. Disabled boxes still
        /// receive their text, so a value stored for a field this ID does not use is kept in the
        /// form.
        /// </summary>
        private static void SetEditActionTextFields(String ActionData, String Par1, String Par2, String CVarType, String CVar, Form_EditAction EditForm)
        {
            EditForm.TF_EditAction_Data.Text = ActionData;
            EditForm.TF_EditAction_Par1.Text = Par1;
            EditForm.TF_EditAction_Par2.Text = Par2;
            EditForm.TF_EditAction_CVarType.Text = CVarType;
            EditForm.TF_EditAction_CVar.Text = CVar;
        }

        /// <summary>
        /// Sets the target radio buttons from ApplyTo and then lays out which text fields this
        /// action ID uses. The four ApplyTo tests are separate ifs that together cover every
        /// string: "false"/"False" selects self, "true"/"True" collision, "LoopGO" loop object, and
        /// anything else selects other with the name copied into TF_EditAction_Other. A null
        /// ApplyTo falls into the last group since it equals none of the literals.
        /// </summary>
        private static void SetEditActionParameters(String ActionID, Form_EditAction EditForm, String ApplyTo)
        {
            // Both capitalisations are accepted, while ConvertActionToText recognises "True" and
            // "False" in that case only.
            if (ApplyTo == "false" || ApplyTo == "False")
            {
                EditForm.RB_EditAction_Self.Checked = true;
                EditForm.RB_EditAction_Other.Checked = false;
                EditForm.RB_EditAction_Collision.Checked = false;
                EditForm.RB_EditAction_LoopObject.Checked = false;
                // The other-object name box is emptied for the three fixed targets so a previous
                // name does not linger.
                EditForm.TF_EditAction_Other.Text = "";
            }

            if (ApplyTo == "true" || ApplyTo == "True")
            {
                EditForm.RB_EditAction_Self.Checked = false;
                EditForm.RB_EditAction_Other.Checked = false;
                EditForm.RB_EditAction_Collision.Checked = true;
                EditForm.RB_EditAction_LoopObject.Checked = false;
                EditForm.TF_EditAction_Other.Text = "";
            }

            if (ApplyTo == "LoopGO")
            {
                EditForm.RB_EditAction_Self.Checked = false;
                EditForm.RB_EditAction_Other.Checked = false;
                EditForm.RB_EditAction_Collision.Checked = false;
                EditForm.RB_EditAction_LoopObject.Checked = true;
                EditForm.TF_EditAction_Other.Text = "";
            }

            // The complement of the three tests above, so exactly one of the four blocks runs for
            // any ApplyTo.
            if (ApplyTo != "LoopGO" && ApplyTo != "true" && ApplyTo != "True" && ApplyTo != "false" && ApplyTo != "False")
            {
                EditForm.RB_EditAction_Self.Checked = false;
                EditForm.RB_EditAction_Other.Checked = true;
                EditForm.RB_EditAction_Collision.Checked = false;
                EditForm.RB_EditAction_LoopObject.Checked = false;
                EditForm.TF_EditAction_Other.Text = ApplyTo;
            }


            // Every label is blanked and every text box emptied and disabled, so fields from a
            // previous action do not linger. The switch re-enables what the ID needs; IDs without
            // a case, such as 11, 14, 44 or 999, leave all five fields disabled.
            EditForm.Lbl_EditAction_Data.Text = "";
            EditForm.TF_EditAction_Data.Text = "";
            EditForm.TF_EditAction_Data.Enabled = false;

            EditForm.Lbl_EditAction_Par1.Text = "";
            EditForm.TF_EditAction_Par1.Text = "";
            EditForm.TF_EditAction_Par1.Enabled = false;

            EditForm.Lbl_EditAction_Par2.Text = "";
            EditForm.TF_EditAction_Par2.Text = "";
            EditForm.TF_EditAction_Par2.Enabled = false;

            EditForm.Lbl_EditAction_CVarType.Text = "";
            EditForm.TF_EditAction_CVarType.Text = "";
            EditForm.TF_EditAction_CVarType.Enabled = false;

            EditForm.Lbl_EditAction_CVar.Text = "";
            EditForm.TF_EditAction_CVar.Text = "";
            EditForm.TF_EditAction_CVar.Enabled = false;
            

            switch (ActionID)
            {
                // Movement actions show one Par1 field labelled with the axis; it maps to index 2,
                // the value ValidateAction checks for these IDs.
                case "1"://set x
                    EditForm.Lbl_EditAction_Par1.Text = "X";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "2":// set y
                    EditForm.Lbl_EditAction_Par1.Text = "Y";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "3": // set z
                    EditForm.Lbl_EditAction_Par1.Text = "Z";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "4": // add x
                    EditForm.Lbl_EditAction_Par1.Text = "X";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "5": // add y
                    EditForm.Lbl_EditAction_Par1.Text = "Y";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "6": // add Z
                    EditForm.Lbl_EditAction_Par1.Text = "Z";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "7": // subtract X
                    EditForm.Lbl_EditAction_Par1.Text = "X";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "8": // subtract Y
                    EditForm.Lbl_EditAction_Par1.Text = "Y";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "9": // subtract Z
                    EditForm.Lbl_EditAction_Par1.Text = "Z";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                // Create Object uses the Data field, index 1, for the object name.
                case "10": //create Object
                    EditForm.Lbl_EditAction_Data.Text = "Object Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    break;
                // Load TTS is the one TTS action with a Data field: text at index 1, channel at
                // index 2.
                case "12": //Load TTS
                    EditForm.Lbl_EditAction_Data.Text = "Text";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Channel";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                // Say TTS, like Stop TTS, shows the channel alone.
                case "13": //Say TTS
                    EditForm.Lbl_EditAction_Par1.Text = "Channel";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                // Variable name in Data (index 1) and value in Par1 (index 2), the positions
                // ConvertActionToText prints.
                case "16": // set local var
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "17":// inc local var
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "18": // dec local var
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "19": //multiply local var
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "20": //divide local var
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                // Global variable actions use the same two fields as the local ones.
                case "21": //set global var
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "22": // inc global var
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "23": // dec global var
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "24": //multiply global var
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "25": //divide global var
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                // Random variants add Par2 (index 3) for the upper bound, with the lower bound in
                // Par1.
                case "26": // Random Local Variable
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Min Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    EditForm.Lbl_EditAction_Par2.Text = "Max Value";
                    EditForm.Lbl_EditAction_Par2.Enabled = true;
                    EditForm.TF_EditAction_Par2.Enabled = true;
                    break;
                case "27": // Random Local Variable
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Min Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    EditForm.Lbl_EditAction_Par2.Text = "Max Value";
                    EditForm.Lbl_EditAction_Par2.Enabled = true;
                    EditForm.TF_EditAction_Par2.Enabled = true;
                    break;
                case "28": // Random Local Variable
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Min Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    EditForm.Lbl_EditAction_Par2.Text = "Max Value";
                    EditForm.Lbl_EditAction_Par2.Enabled = true;
                    EditForm.TF_EditAction_Par2.Enabled = true;
                    break;
                case "29": // Random Local Variable
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Min Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    EditForm.Lbl_EditAction_Par2.Text = "Max Value";
                    EditForm.Lbl_EditAction_Par2.Enabled = true;
                    EditForm.TF_EditAction_Par2.Enabled = true;
                    break;
                case "30": // Random Local Variable
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Min Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    EditForm.Lbl_EditAction_Par2.Text = "Max Value";
                    EditForm.Lbl_EditAction_Par2.Enabled = true;
                    EditForm.TF_EditAction_Par2.Enabled = true;
                    break;
                case "31": // Random Global Variable
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Min Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    EditForm.Lbl_EditAction_Par2.Text = "Max Value";
                    EditForm.Lbl_EditAction_Par2.Enabled = true;
                    EditForm.TF_EditAction_Par2.Enabled = true;
                    break;
                case "32": // Random Global Variable
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Min Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    EditForm.Lbl_EditAction_Par2.Text = "Max Value";
                    EditForm.Lbl_EditAction_Par2.Enabled = true;
                    EditForm.TF_EditAction_Par2.Enabled = true;
                    break;
                case "33": // Random Global Variable
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Min Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    EditForm.Lbl_EditAction_Par2.Text = "Max Value";
                    EditForm.Lbl_EditAction_Par2.Enabled = true;
                    EditForm.TF_EditAction_Par2.Enabled = true;
                    break;
                case "34": // Random Global Variable
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Min Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    EditForm.Lbl_EditAction_Par2.Text = "Max Value";
                    EditForm.Lbl_EditAction_Par2.Enabled = true;
                    EditForm.TF_EditAction_Par2.Enabled = true;
                    break;
                case "35": // Random Global Variable
                    EditForm.Lbl_EditAction_Data.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Min Value";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    EditForm.Lbl_EditAction_Par2.Text = "Max Value";
                    EditForm.Lbl_EditAction_Par2.Enabled = true;
                    EditForm.TF_EditAction_Par2.Enabled = true;
                    break;
                // Play Audio shows a volume field at index 2 as well as the name.
                case "36": // playaudio
                    EditForm.Lbl_EditAction_Data.Text = "Audio Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Volume";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                // File goes in Par1, index 2, which ValidateAction requires to be non-numeric.
                case "38": // Load Audio
                    EditForm.Lbl_EditAction_Data.Text = "Audio Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "File";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "39": // Unload Audio
                    EditForm.Lbl_EditAction_Data.Text = "Audio Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    break;
                // Wait shows one time field at index 2.
                case "42": // Wait
                    EditForm.Lbl_EditAction_Par1.Text = "Time";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                // The one ID using all five fields: type, name, operator, check type and check
                // name map to indexes 1 to 5 in order.
                case "43": // If
                    EditForm.Lbl_EditAction_Data.Text = "Variable Type";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Variable Name";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    EditForm.Lbl_EditAction_Par2.Text = "Operator";
                    EditForm.Lbl_EditAction_Par2.Enabled = true;
                    EditForm.TF_EditAction_Par2.Enabled = true;
                    EditForm.Lbl_EditAction_CVarType.Text = "Check Var Type";
                    EditForm.Lbl_EditAction_CVarType.Enabled = true;
                    EditForm.TF_EditAction_CVarType.Enabled = true;
                    EditForm.Lbl_EditAction_CVar.Text = "Check Var Name";
                    EditForm.Lbl_EditAction_CVar.Enabled = true;
                    EditForm.TF_EditAction_CVar.Enabled = true;
                    break;
                // Single numeric fields at index 2 follow for the TTS and object audio settings.
                case "47": // SetTTSWordRate
                    EditForm.Lbl_EditAction_Par1.Text = "Words Per Minute";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "48": // SetTTSVolume
                    EditForm.Lbl_EditAction_Par1.Text = "Volume";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "49": // IncreaseObjectVolume
                    EditForm.Lbl_EditAction_Par1.Text = "Volume+";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "50": // Decrease Object Volume
                    EditForm.Lbl_EditAction_Par1.Text = "Volume-";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "51": // Set object Volume
                    EditForm.Lbl_EditAction_Par1.Text = "Volume";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                // Mode goes in Par1 (index 2) and the variable in Data (index 1), matching the For
                // Loop check and display.
                case "52": // for Loop
                    EditForm.Lbl_EditAction_Par1.Text = "Mode";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    EditForm.Lbl_EditAction_Data.Text = "Variable";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    break;
                // Pitch actions use Par1 alone, the value ValidateAction tests for being numeric.
                case "54": // Add Pitch
                    EditForm.Lbl_EditAction_Par1.Text = "Pitch+";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "55": // Sub Pitch
                    EditForm.Lbl_EditAction_Par1.Text = "Pitch-";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "56": // Set Pitch
                    EditForm.Lbl_EditAction_Par1.Text = "Pitch";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                // Positional play uses the same name and volume layout as Play Audio.
                case "57": // PlayPosAudio
                    EditForm.Lbl_EditAction_Data.Text = "Audio Name";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Volume";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "58": // SetRolloff
                    EditForm.Lbl_EditAction_Par1.Text = "Rolloff";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "59": // Set Ref Distance
                    EditForm.Lbl_EditAction_Par1.Text = "Distance";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                // Stop TTS shows the channel that ValidateAction limits to 0 to 99.
                case "61": // StopTTS
                    EditForm.Lbl_EditAction_Par1.Text = "Channel";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                case "62": // SetMaxDistance
                    EditForm.Lbl_EditAction_Par1.Text = "Distance";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    break;
                // X, Y and Z use Data, Par1 and Par2, indexes 1, 2 and 3.
                case "63": // SetAudioDirection
                    EditForm.Lbl_EditAction_Data.Text = "X";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Y";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    EditForm.Lbl_EditAction_Par2.Text = "Z";
                    EditForm.Lbl_EditAction_Par2.Enabled = true;
                    EditForm.TF_EditAction_Par2.Enabled = true;
                    break;
                case "64": // IncreaseAudioDirection
                    EditForm.Lbl_EditAction_Data.Text = "X";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Y";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    EditForm.Lbl_EditAction_Par2.Text = "Z";
                    EditForm.Lbl_EditAction_Par2.Enabled = true;
                    EditForm.TF_EditAction_Par2.Enabled = true;
                    break;
                case "65": // DecreaseAudioDirection
                    EditForm.Lbl_EditAction_Data.Text = "X";
                    EditForm.Lbl_EditAction_Data.Enabled = true;
                    EditForm.TF_EditAction_Data.Enabled = true;
                    EditForm.Lbl_EditAction_Par1.Text = "Y";
                    EditForm.Lbl_EditAction_Par1.Enabled = true;
                    EditForm.TF_EditAction_Par1.Enabled = true;
                    EditForm.Lbl_EditAction_Par2.Text = "Z";
                    EditForm.Lbl_EditAction_Par2.Enabled = true;
                    EditForm.TF_EditAction_Par2.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Replaces the shared clipboard Data.CopiedActions with new seven-element copies of the
        /// selected actions from the event list EventID picks. Copies follow the order of
        /// SelectedIndices, so PasteAction can restore the same sequence. Indexes 0 to 6 are
        /// copied: a longer array loses its extra elements and a shorter one throws
        /// IndexOutOfRangeException. An EventID outside 0 to 31 leaves the clipboard empty.
        /// </summary>
        public static void CopyActions(GameObject GO, ListBox.SelectedIndexCollection SelectedIndices, int EventID)
        {
            // Clearing first means each copy replaces the clipboard rather than adding to it, even
            // when nothing is selected.
            Data.CopiedActions.Clear();
            switch (EventID)
            {
                case 0: //creation events

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        // A new array is built so later edits to the object's action do not reach
                        // the clipboard.
                        String[] temp = new String[] {
                        GO.CreationActions[SelectedIndices[i]][0],
                        GO.CreationActions[SelectedIndices[i]][1],
                        GO.CreationActions[SelectedIndices[i]][2],
                        GO.CreationActions[SelectedIndices[i]][3],
                        GO.CreationActions[SelectedIndices[i]][4],
                        GO.CreationActions[SelectedIndices[i]][5],
                        GO.CreationActions[SelectedIndices[i]][6]
                    };

                        // Entries are appended in selection order.
                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 1: //destruction events

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.DestructionActions[SelectedIndices[i]][0],
                        GO.DestructionActions[SelectedIndices[i]][1],
                        GO.DestructionActions[SelectedIndices[i]][2],
                        GO.DestructionActions[SelectedIndices[i]][3],
                        GO.DestructionActions[SelectedIndices[i]][4],
                        GO.DestructionActions[SelectedIndices[i]][5],
                        GO.DestructionActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 2://periodical events

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.PeriodicalActions[SelectedIndices[i]][0],
                        GO.PeriodicalActions[SelectedIndices[i]][1],
                        GO.PeriodicalActions[SelectedIndices[i]][2],
                        GO.PeriodicalActions[SelectedIndices[i]][3],
                        GO.PeriodicalActions[SelectedIndices[i]][4],
                        GO.PeriodicalActions[SelectedIndices[i]][5],
                        GO.PeriodicalActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 3: // collision events

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.CollisionActions[SelectedIndices[i]][0],
                        GO.CollisionActions[SelectedIndices[i]][1],
                        GO.CollisionActions[SelectedIndices[i]][2],
                        GO.CollisionActions[SelectedIndices[i]][3],
                        GO.CollisionActions[SelectedIndices[i]][4],
                        GO.CollisionActions[SelectedIndices[i]][5],
                        GO.CollisionActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 4: //up press event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.UpPressedActions[SelectedIndices[i]][0],
                        GO.UpPressedActions[SelectedIndices[i]][1],
                        GO.UpPressedActions[SelectedIndices[i]][2],
                        GO.UpPressedActions[SelectedIndices[i]][3],
                        GO.UpPressedActions[SelectedIndices[i]][4],
                        GO.UpPressedActions[SelectedIndices[i]][5],
                        GO.UpPressedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 5: //down press event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.DownPressedActions[SelectedIndices[i]][0],
                        GO.DownPressedActions[SelectedIndices[i]][1],
                        GO.DownPressedActions[SelectedIndices[i]][2],
                        GO.DownPressedActions[SelectedIndices[i]][3],
                        GO.DownPressedActions[SelectedIndices[i]][4],
                        GO.DownPressedActions[SelectedIndices[i]][5],
                        GO.DownPressedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 6: // left press event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.LeftPressedActions[SelectedIndices[i]][0],
                        GO.LeftPressedActions[SelectedIndices[i]][1],
                        GO.LeftPressedActions[SelectedIndices[i]][2],
                        GO.LeftPressedActions[SelectedIndices[i]][3],
                        GO.LeftPressedActions[SelectedIndices[i]][4],
                        GO.LeftPressedActions[SelectedIndices[i]][5],
                        GO.LeftPressedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 7: // right press event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.RightPressedActions[SelectedIndices[i]][0],
                        GO.RightPressedActions[SelectedIndices[i]][1],
                        GO.RightPressedActions[SelectedIndices[i]][2],
                        GO.RightPressedActions[SelectedIndices[i]][3],
                        GO.RightPressedActions[SelectedIndices[i]][4],
                        GO.RightPressedActions[SelectedIndices[i]][5],
                        GO.RightPressedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 8: //btn1 press event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.Btn1PressedActions[SelectedIndices[i]][0],
                        GO.Btn1PressedActions[SelectedIndices[i]][1],
                        GO.Btn1PressedActions[SelectedIndices[i]][2],
                        GO.Btn1PressedActions[SelectedIndices[i]][3],
                        GO.Btn1PressedActions[SelectedIndices[i]][4],
                        GO.Btn1PressedActions[SelectedIndices[i]][5],
                        GO.Btn1PressedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 9: //btn2 press event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.Btn2PressedActions[SelectedIndices[i]][0],
                        GO.Btn2PressedActions[SelectedIndices[i]][1],
                        GO.Btn2PressedActions[SelectedIndices[i]][2],
                        GO.Btn2PressedActions[SelectedIndices[i]][3],
                        GO.Btn2PressedActions[SelectedIndices[i]][4],
                        GO.Btn2PressedActions[SelectedIndices[i]][5],
                        GO.Btn2PressedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 10: //btn3 press event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.Btn3PressedActions[SelectedIndices[i]][0],
                        GO.Btn3PressedActions[SelectedIndices[i]][1],
                        GO.Btn3PressedActions[SelectedIndices[i]][2],
                        GO.Btn3PressedActions[SelectedIndices[i]][3],
                        GO.Btn3PressedActions[SelectedIndices[i]][4],
                        GO.Btn3PressedActions[SelectedIndices[i]][5],
                        GO.Btn3PressedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 11: //btn4 press event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.Btn4PressedActions[SelectedIndices[i]][0],
                        GO.Btn4PressedActions[SelectedIndices[i]][1],
                        GO.Btn4PressedActions[SelectedIndices[i]][2],
                        GO.Btn4PressedActions[SelectedIndices[i]][3],
                        GO.Btn4PressedActions[SelectedIndices[i]][4],
                        GO.Btn4PressedActions[SelectedIndices[i]][5],
                        GO.Btn4PressedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 12: //btn5 press event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.Btn5PressedActions[SelectedIndices[i]][0],
                        GO.Btn5PressedActions[SelectedIndices[i]][1],
                        GO.Btn5PressedActions[SelectedIndices[i]][2],
                        GO.Btn5PressedActions[SelectedIndices[i]][3],
                        GO.Btn5PressedActions[SelectedIndices[i]][4],
                        GO.Btn5PressedActions[SelectedIndices[i]][5],
                        GO.Btn5PressedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 13: //up released event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.UpReleasedActions[SelectedIndices[i]][0],
                        GO.UpReleasedActions[SelectedIndices[i]][1],
                        GO.UpReleasedActions[SelectedIndices[i]][2],
                        GO.UpReleasedActions[SelectedIndices[i]][3],
                        GO.UpReleasedActions[SelectedIndices[i]][4],
                        GO.UpReleasedActions[SelectedIndices[i]][5],
                        GO.UpReleasedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 14: //down released event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.DownReleasedActions[SelectedIndices[i]][0],
                        GO.DownReleasedActions[SelectedIndices[i]][1],
                        GO.DownReleasedActions[SelectedIndices[i]][2],
                        GO.DownReleasedActions[SelectedIndices[i]][3],
                        GO.DownReleasedActions[SelectedIndices[i]][4],
                        GO.DownReleasedActions[SelectedIndices[i]][5],
                        GO.DownReleasedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 15: //left released event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.LeftReleasedActions[SelectedIndices[i]][0],
                        GO.LeftReleasedActions[SelectedIndices[i]][1],
                        GO.LeftReleasedActions[SelectedIndices[i]][2],
                        GO.LeftReleasedActions[SelectedIndices[i]][3],
                        GO.LeftReleasedActions[SelectedIndices[i]][4],
                        GO.LeftReleasedActions[SelectedIndices[i]][5],
                        GO.LeftReleasedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 16: //right released event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.RightReleasedActions[SelectedIndices[i]][0],
                        GO.RightReleasedActions[SelectedIndices[i]][1],
                        GO.RightReleasedActions[SelectedIndices[i]][2],
                        GO.RightReleasedActions[SelectedIndices[i]][3],
                        GO.RightReleasedActions[SelectedIndices[i]][4],
                        GO.RightReleasedActions[SelectedIndices[i]][5],
                        GO.RightReleasedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 17: //btn1 released event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.Btn1ReleasedActions[SelectedIndices[i]][0],
                        GO.Btn1ReleasedActions[SelectedIndices[i]][1],
                        GO.Btn1ReleasedActions[SelectedIndices[i]][2],
                        GO.Btn1ReleasedActions[SelectedIndices[i]][3],
                        GO.Btn1ReleasedActions[SelectedIndices[i]][4],
                        GO.Btn1ReleasedActions[SelectedIndices[i]][5],
                        GO.Btn1ReleasedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 18: //btn2 released event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.Btn2ReleasedActions[SelectedIndices[i]][0],
                        GO.Btn2ReleasedActions[SelectedIndices[i]][1],
                        GO.Btn2ReleasedActions[SelectedIndices[i]][2],
                        GO.Btn2ReleasedActions[SelectedIndices[i]][3],
                        GO.Btn2ReleasedActions[SelectedIndices[i]][4],
                        GO.Btn2ReleasedActions[SelectedIndices[i]][5],
                        GO.Btn2ReleasedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 19: //btn3 released event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.Btn3ReleasedActions[SelectedIndices[i]][0],
                        GO.Btn3ReleasedActions[SelectedIndices[i]][1],
                        GO.Btn3ReleasedActions[SelectedIndices[i]][2],
                        GO.Btn3ReleasedActions[SelectedIndices[i]][3],
                        GO.Btn3ReleasedActions[SelectedIndices[i]][4],
                        GO.Btn3ReleasedActions[SelectedIndices[i]][5],
                        GO.Btn3ReleasedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 20: //btn4 released event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.Btn4ReleasedActions[SelectedIndices[i]][0],
                        GO.Btn4ReleasedActions[SelectedIndices[i]][1],
                        GO.Btn4ReleasedActions[SelectedIndices[i]][2],
                        GO.Btn4ReleasedActions[SelectedIndices[i]][3],
                        GO.Btn4ReleasedActions[SelectedIndices[i]][4],
                        GO.Btn4ReleasedActions[SelectedIndices[i]][5],
                        GO.Btn4ReleasedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 21: //btn5 released event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.Btn5ReleasedActions[SelectedIndices[i]][0],
                        GO.Btn5ReleasedActions[SelectedIndices[i]][1],
                        GO.Btn5ReleasedActions[SelectedIndices[i]][2],
                        GO.Btn5ReleasedActions[SelectedIndices[i]][3],
                        GO.Btn5ReleasedActions[SelectedIndices[i]][4],
                        GO.Btn5ReleasedActions[SelectedIndices[i]][5],
                        GO.Btn5ReleasedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 22: //up held event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.UpHeldActions[SelectedIndices[i]][0],
                        GO.UpHeldActions[SelectedIndices[i]][1],
                        GO.UpHeldActions[SelectedIndices[i]][2],
                        GO.UpHeldActions[SelectedIndices[i]][3],
                        GO.UpHeldActions[SelectedIndices[i]][4],
                        GO.UpHeldActions[SelectedIndices[i]][5],
                        GO.UpHeldActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 23: //down held event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.DownHeldActions[SelectedIndices[i]][0],
                        GO.DownHeldActions[SelectedIndices[i]][1],
                        GO.DownHeldActions[SelectedIndices[i]][2],
                        GO.DownHeldActions[SelectedIndices[i]][3],
                        GO.DownHeldActions[SelectedIndices[i]][4],
                        GO.DownHeldActions[SelectedIndices[i]][5],
                        GO.DownHeldActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 24: //left held event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.LeftHeldActions[SelectedIndices[i]][0],
                        GO.LeftHeldActions[SelectedIndices[i]][1],
                        GO.LeftHeldActions[SelectedIndices[i]][2],
                        GO.LeftHeldActions[SelectedIndices[i]][3],
                        GO.LeftHeldActions[SelectedIndices[i]][4],
                        GO.LeftHeldActions[SelectedIndices[i]][5],
                        GO.LeftHeldActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 25: //right held event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.RightHeldActions[SelectedIndices[i]][0],
                        GO.RightHeldActions[SelectedIndices[i]][1],
                        GO.RightHeldActions[SelectedIndices[i]][2],
                        GO.RightHeldActions[SelectedIndices[i]][3],
                        GO.RightHeldActions[SelectedIndices[i]][4],
                        GO.RightHeldActions[SelectedIndices[i]][5],
                        GO.RightHeldActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 26: //btn1 held event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.Btn1HeldActions[SelectedIndices[i]][0],
                        GO.Btn1HeldActions[SelectedIndices[i]][1],
                        GO.Btn1HeldActions[SelectedIndices[i]][2],
                        GO.Btn1HeldActions[SelectedIndices[i]][3],
                        GO.Btn1HeldActions[SelectedIndices[i]][4],
                        GO.Btn1HeldActions[SelectedIndices[i]][5],
                        GO.Btn1HeldActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 27: //btn2 held event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.Btn2HeldActions[SelectedIndices[i]][0],
                        GO.Btn2HeldActions[SelectedIndices[i]][1],
                        GO.Btn2HeldActions[SelectedIndices[i]][2],
                        GO.Btn2HeldActions[SelectedIndices[i]][3],
                        GO.Btn2HeldActions[SelectedIndices[i]][4],
                        GO.Btn2HeldActions[SelectedIndices[i]][5],
                        GO.Btn2HeldActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 28: //btn3 held event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.Btn3HeldActions[SelectedIndices[i]][0],
                        GO.Btn3HeldActions[SelectedIndices[i]][1],
                        GO.Btn3HeldActions[SelectedIndices[i]][2],
                        GO.Btn3HeldActions[SelectedIndices[i]][3],
                        GO.Btn3HeldActions[SelectedIndices[i]][4],
                        GO.Btn3HeldActions[SelectedIndices[i]][5],
                        GO.Btn3HeldActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 29: //btn4 held event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.Btn4HeldActions[SelectedIndices[i]][0],
                        GO.Btn4HeldActions[SelectedIndices[i]][1],
                        GO.Btn4HeldActions[SelectedIndices[i]][2],
                        GO.Btn4HeldActions[SelectedIndices[i]][3],
                        GO.Btn4HeldActions[SelectedIndices[i]][4],
                        GO.Btn4HeldActions[SelectedIndices[i]][5],
                        GO.Btn4HeldActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 30: //btn5 held event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        String[] temp = new String[] {
                        GO.Btn5HeldActions[SelectedIndices[i]][0],
                        GO.Btn5HeldActions[SelectedIndices[i]][1],
                        GO.Btn5HeldActions[SelectedIndices[i]][2],
                        GO.Btn5HeldActions[SelectedIndices[i]][3],
                        GO.Btn5HeldActions[SelectedIndices[i]][4],
                        GO.Btn5HeldActions[SelectedIndices[i]][5],
                        GO.Btn5HeldActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
                case 31: //audio finished event

                    for (int i = 0; i < SelectedIndices.Count; i++)
                    {
                        // Index 31 copies from the audio finished list, the last in the shared
                        // numbering.
                        String[] temp = new String[] {
                        GO.AudioFinishedActions[SelectedIndices[i]][0],
                        GO.AudioFinishedActions[SelectedIndices[i]][1],
                        GO.AudioFinishedActions[SelectedIndices[i]][2],
                        GO.AudioFinishedActions[SelectedIndices[i]][3],
                        GO.AudioFinishedActions[SelectedIndices[i]][4],
                        GO.AudioFinishedActions[SelectedIndices[i]][5],
                        GO.AudioFinishedActions[SelectedIndices[i]][6]
                    };

                        Data.CopiedActions.Add(temp);
                    }
                    break;
            }
        }

        /// <summary>
        /// Inserts clones of each clipboard entry into the event list EventID picks, before the
        /// item at SelectedIndex, or at the top when SelectedIndex is -1. Entries go in from last
        /// to first at the same index, which leaves them in clipboard order. Example: clipboard
        /// A,B,C pasted at 2: C goes to 2, then B to 2 pushing C to 3, then A to 2, giving A,B,C at
        /// 2, 3 and 4.
        /// </summary>
        public static void PasteAction(GameObject GO, int SelectedIndex, int EventID)
        {
            int index;
            if (SelectedIndex != -1)
            {
                index = SelectedIndex;
            }
            else
            {
                // With no selection the block goes to the start of the list.
                index = 0;
            }

            switch (EventID)
            {
                case 0: //creation events

                    for (int i= Data.CopiedActions.Count-1; i >= 0; i--)
                    {
                        // Clone gives each pasted action its own array, so the clipboard can be
                        // pasted again and later edits to one copy do not reach the others. Insert
                        // accepts indexes from 0 to Count; a larger SelectedIndex throws
                        // ArgumentOutOfRangeException.
                        GO.CreationActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 1: //destruction events

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.DestructionActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 2://periodical events

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.PeriodicalActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 3: // collision events

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.CollisionActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 4: //up press event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.UpPressedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 5: //down press event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.DownPressedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 6: // left press event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.LeftPressedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 7: // right press event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.RightPressedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 8: //btn1 press event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.Btn1PressedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 9: //btn2 press event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.Btn2PressedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 10: //btn3 press event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.Btn3PressedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 11: //btn4 press event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.Btn4PressedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 12: //btn5 press event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.Btn5PressedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 13: //up released event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.UpReleasedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 14: //down released event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.DownReleasedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 15: //left released event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.LeftReleasedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 16: //right released event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.RightReleasedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 17: //btn1 released event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.Btn1ReleasedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 18: //btn2 released event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.Btn2ReleasedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 19: //btn3 released event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.Btn3ReleasedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 20: //btn4 released event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.Btn4ReleasedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 21: //btn5 released event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.Btn5ReleasedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 22: //up held event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.UpHeldActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 23: //down held event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.DownHeldActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 24: //left held event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.LeftHeldActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 25: //right held event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.RightHeldActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 26: //btn1 held event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.Btn1HeldActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 27: //btn2 held event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.Btn2HeldActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 28: //btn3 held event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.Btn3HeldActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 29: //btn4 held event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.Btn4HeldActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 30: //btn5 held event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        GO.Btn5HeldActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
                case 31: //audio finished event

                    for (int i = Data.CopiedActions.Count - 1; i >= 0; i--)
                    {
                        // An EventID outside 0 to 31 inserts nothing, and the clipboard is left as
                        // it was.
                        GO.AudioFinishedActions.Insert(index, (String[])Data.CopiedActions[i].Clone());
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns true when input contains a character from the set string, such as '|', '$', '.',
        /// '-' or '€'. Space, '_', ':', '+' and '^' are not in the set, so "my_name" returns false.
        /// A null input throws from Contains.
        /// </summary>
        public static bool hasSpecialChar(string input)
        {
            // Verbatim string, so the leading backslash is a literal character of the set rather
            // than an escape.
            string specialChar = @"\|!#$%&/()=?»«@£§€{}.-;'<>,*[]~";

            foreach (var item in specialChar)
            {
                // Contains compares characters exactly, so the result does not depend on culture.
                if (input.Contains(item)) return true;
            }

            return false;
        }

        /// <summary>
        /// Maps each character through EncryptCharacter with a phase that runs 1 to 7 and then
        /// starts again at 1, so the same character can be written differently depending on its
        /// position. The output is the concatenation of the pieces; an empty input gives an empty
        /// string. If a character has no mapping, the whole result is the literal "NULL", and no
        /// partial output is returned.
        /// </summary>
        public static String Encrypt(String RawString)
        {
            String ToReturn = "";
            // Phase numbering starts at 1 to match the tables in EncryptCharacter; 0 would hit
            // none of them and make each call return "NULL".
            Int32 currentPhase = 1;
            foreach (Char chr in RawString)
            {
                // EncryptCharacter is called twice per character, once for this test and once to
                // append; its result depends only on the character and phase, so the two calls
                // agree. An unmapped character returns here on the first call, so its message box
                // appears once.
                if (EncryptCharacter(chr, currentPhase) == "NULL")
                {
                    return "NULL";
                }
                ToReturn = ToReturn + EncryptCharacter(chr, currentPhase);
                // Phase advances once per input character.
                currentPhase++;
                // After 7 the phase wraps to 1, so positions 1, 8, 15 use phase 1 and positions 4,
                // 11, 18 phase 4, which shares phase 1's table.
                if (currentPhase > 7)
                {
                    currentPhase = 1;
                }
            }
            return ToReturn;
        }

        /// <summary>
        /// Looks c up in one of four tables chosen by Phase: phases 1 and 4 share a table, as do 2
        /// and 5, and 3 and 6, while 7 has its own. Each table covers space, the digits, the
        /// letters a to z and A to Z, the punctuation : , - _ . ! = + &lt; &gt; and the symbols ◘ ◙
        /// •. For other characters, or a phase outside 1 to 7, it shows the character in a message
        /// box and returns "NULL".
        /// </summary>
        public static String EncryptCharacter(Char c, Int32 Phase)
        {
            // First table, used for phases 1 and 4.
            if (Phase == 1 || Phase == 4)
            {
                switch (c)
                {
                    case ' ':
                        return "Pl%^";
                    case '0':
                        return "ZDDr";
                    case '1':
                        return "Ypp9";
                    case '2':
                        return "XV&h";
                    case '3':
                        return "Wss(";
                    case '4':
                        return "V%%6";
                    case '5':
                        return "UyDD";
                    case '6':
                        return "Tt31";
                    case '7':
                        return "Sr(3";
                    case '8':
                        return "R88(";
                    case '9':
                        return "Qw3*";
                    case 'a':
                        return "P^nD";
                    case 'b':
                        return "O(FF";
                    case 'c':
                        return "NHH7";
                    case 'd':
                        return "MgG&";
                    case 'e':
                        return "Lrr%";
                    case 'f':
                        return "Krr6";
                    case 'g':
                        return "Jll3";
                    case 'h':
                        return "Iuu7";
                    case 'i':
                        return "H00s";
                    case 'j':
                        return "G223";
                    case 'k':
                        return "Fccs";
                    case 'l':
                        return "E$4$";
                    case 'm':
                        return "Djga";
                    case 'n':
                        return "Cf4!";
                    case 'o':
                        return "BG90";
                    case 'p':
                        return "Assw";
                    case 'q':
                        return "zPof";
                    case 'r':
                        return "yG3x";
                    case 's':
                        return "xxT6";
                    case 't':
                        return "wLL9";
                    case 'u':
                        return "vMk8";
                    case 'v':
                        return "uaan";
                    case 'w':
                        return "tBg!";
                    case 'x':
                        return "sDf%";
                    case 'y':
                        return "rR45";
                    case 'z':
                        return "qPld";
                    case 'A':
                        return "pF02";
                    case 'B':
                        return "oO0g";
                    case 'C':
                        return "nJJv";
                    case 'D':
                        return "m00f";
                    case 'E':
                        return "llB7";
                    case 'F':
                        return "kllN";
                    case 'G':
                        return "jKL!";
                    case 'H':
                        return "iit^";
                    case 'I':
                        return "hYY0";
                    case 'J':
                        return "gTT^";
                    case 'K':
                        return "fGll";
                    case 'L':
                        return "eG(!";
                    case 'M':
                        return "dJk&";
                    case 'N':
                        return "cFFF";
                    case 'O':
                        return "bYuu";
                    case 'P':
                        return "aveR";
                    case 'Q':
                        return "9Dv1";
                    case 'R':
                        return "8!xq";
                    case 'S':
                        return "7Dsq";
                    case 'T':
                        return "6!(f";
                    case 'U':
                        return "5%sd";
                    case 'V':
                        return "4yut";
                    case 'W':
                        return "3!4h";
                    case 'X':
                        return "2ret";
                    case 'Y':
                        return "1qwe";
                    case 'Z':
                        return "0POl";
                    case ':':
                        return "ZXC0";
                    case ',':
                        return "NAA^";
                    case '-':
                        return "ZXC1";
                    case '_':
                        return "Qvf5";
                    case '.':
                        return "GGGt";
                    case '!':
                        return "xyvx";
                    case '=':
                        return "-00)";
                    case '+':
                        return "4667";
                    case '<':
                        return "x77>";
                    case '>':
                        return "$$dl";
                    case '◘':
                        return "0ff6";
                    case '◙':
                        return "Xl!p";
                    case '•':
                        return "Hr-K";
                    // Unmapped characters leave the switch and reach the message box at the end of
                    // the method.
                    default:
                        break;
                }
            } else
            {
                // Second table, used for phases 2 and 5.
                if (Phase == 2 || Phase == 5)
                {
                    switch (c)
                    {
                        case ' ':
                            return "llkG5a";
                        case '0':
                            return  "aaS%6b";
                        case '1':
                             return "!!s34c";
                        case '2':
                             return "Der%4d";
                        case '3':
                             return "RR$%te";
                        case '4':
                             return "!2dd%f";
                        case '5':
                             return "Ggfr^g";
                        case '6':
                             return "Pp{[2h";
                        case '7':
                             return "?dds%i";
                        case '8':
                             return "kkLQwj";
                        case '9':
                             return "xxSw(k";
                        case 'a':
                            return "?>!drl";
                        case 'b':
                            return "!!dfhm";
                        case 'c':
                            return "GT6$fn";
                        case 'd':
                            return "Frr5*o";
                        case 'e':
                            return "Fffr0p";
                        case 'f':
                            return "))4%fq";
                        case 'g':
                            return ">FfrYr";
                        case 'h':
                            return "Wwpg(s";
                        case 'i':
                            return "rFFgtt";
                        case 'j':
                            return "Bg^%5u";
                        case 'k':
                            return "?>s;!v";
                        case 'l':
                            return "Xssd&w";
                        case 'm':
                            return "AAqJyx";
                        case 'n':
                            return "()*gvy";
                        case 'o':
                            return "Ccdp(z";
                        case 'p':
                            return "s$%fvA";
                        case 'q':
                            return "DDey&B";
                        case 'r':
                            return "SSd^&C";
                        case 's':
                            return "7*dGYD";
                        case 't':
                            return "?DDf8E";
                        case 'u':
                            return ")gTR3F";
                        case 'v':
                            return "QQ!EMG";
                        case 'w':
                            return "xsE!HH";
                        case 'x':
                            return "lJG$%I";
                        case 'y':
                            return "ii&fdJ";
                        case 'z':
                            return "aS(&7K";
                        case 'A':
                            return "Po5ggL";
                        case 'B':
                            return "<ccD5M";
                        case 'C':
                            return "aMM(fN";
                        case 'D':
                            return "iddR!O";
                        case 'E':
                            return "dFRR^P";
                        case 'F':
                            return "wwP>DQ";
                        case 'G':
                            return "sn(hJR";
                        case 'H':
                            return "gmm*DS";
                        case 'I':
                            return "Ffd&?T";
                        case 'J':
                            return "bbF$5U";
                        case 'K':
                            return "vb6&*V";
                        case 'L':
                            return "sf*9)W";
                        case 'M':
                            return "cV7*^X";
                        case 'N':
                            return "ghT$%Y";
                        case 'O':
                            return "DFg%^Z";
                        case 'P':
                            return "gT^&*0";
                        case 'Q':
                            return "dfR^&1";
                        case 'R':
                            return "mmNh)2";
                        case 'S':
                            return "ioU^%3";
                        case 'T':
                            return "ghT%^4";
                        case 'U':
                            return "lk!$G5";
                        case 'V':
                            return "^^FR%6";
                        case 'W':
                            return "bg>?;7";
                        case 'X':
                            return "SSD%^8";
                        case 'Y':
                            return "yu7^%9";
                        case 'Z':
                            return "0IIY0&";
                        case ':':
                            return "88cv)(";
                        case ',':
                            return "NAA^tf";
                        case '-':
                            return "ZXC1ft";
                        case '_':
                            return "vvf5ii";
                        case '.':
                            return "Gll90*";
                        case '!':
                            return "!6!7ux";
                        case '=':
                            return "-10)yt";
                        case '+':
                            return "88yu76";
                        case '<':
                            return "x79><k";
                        case '>':
                            return "$&dltg";
                        case '◘':
                            return "Dr67[9";
                        case '◙':
                            return "0gjk!^";
                        case '•':
                            return "]12z*w";
                        default:
                            break;
                    }
                } else
                {
                    // Third table, used for phases 3 and 6.
                    if (Phase == 3 || Phase == 6)
                    {
                        switch (c)
                        {
                            case ' ':
                                return "!Aw";
                            case '0':
                                return  ">Bg";
                            case '1':
                                 return "pCf";
                            case '2':
                                 return "%D*";
                            case '3':
                                 return "sEW";
                            case '4':
                                 return "TF&";
                            case '5':
                                 return "GGP";
                            case '6':
                                 return "BH!";
                            case '7':
                                 return "(IK";
                            case '8':
                                 return "PJY";
                            case '9':
                                 return "CK!";
                            case 'a':
                                return "FLM";
                            case 'b':
                                return "QMP";
                            case 'c':
                                return "vNy";
                            case 'd':
                                return "BOm";
                            case 'e':
                                return "aQ&";
                            case 'f':
                                return "%RS";
                            case 'g':
                                return "tST";
                            case 'h':
                                return "$Tg";
                            case 'i':
                                return "yU*";
                            case 'j':
                                return "VV)";
                            case 'k':
                                return "!WX";
                            case 'l':
                                return "XXp";
                            case 'm':
                                return "^YB";
                            case 'n':
                                return "mZ^";
                            case 'o':
                                return "Aav";
                            case 'p':
                                return "(bG";
                            case 'q':
                                return "Lcb";
                            case 'r':
                                return "*eR";
                            case 's':
                                return "pd!";
                            case 't':
                                return "Bf%";
                            case 'u':
                                return "^gn";
                            case 'v':
                                return "yhp";
                            case 'w':
                                return "lii";
                            case 'x':
                                return "cj*";
                            case 'y':
                                return "Qk0";
                            case 'z':
                                return "4lm";
                            case 'A':
                                return "vm5";
                            case 'B':
                                return "1n0";
                            case 'C':
                                return "Wo3";
                            case 'D':
                                return "ip(";
                            case 'E':
                                return "Yq1";
                            case 'F':
                                return "Er9";
                            case 'G':
                                return "ssx";
                            case 'H':
                                return "ntU";
                            case 'I':
                                return "Guy";
                            case 'J':
                                return "vnh";
                            case 'K':
                                return "aqq";
                            case 'L':
                                return "nsw";
                            case 'M':
                                return "plf";
                            case 'N':
                                return "w!r";
                            case 'O':
                                return "l&v";
                            case 'P':
                                return "p0o";
                            case 'Q':
                                return "a1w";
                            case 'R':
                                return "f2L";
                            case 'S':
                                return "%3!";
                            case 'T':
                                return "44R";
                            case 'U':
                                return "t55";
                            case 'V':
                                return "&67";
                            case 'W':
                                return "U7f";
                            case 'X':
                                return ")()";
                            case 'Y':
                                return "s8w";
                            case 'Z':
                                return "t*x";
                            case ':':
                                return "^6q";
                            case ',':
                                return "zC4";
                            case '-':
                                return "9(i";
                            case '_':
                                return "vvf";
                            case '.':
                                return "Gil";
                            case '!':
                                return "*bb";
                            case '=':
                                return "+ss";
                            case '+':
                                return "c++";
                            case '<':
                                return "cpp";
                            case '>':
                                return "h55";
                            case '◘':
                                return "yq!";
                            case '◙':
                                return "pl8";
                            case '•':
                                return "A<&";
                            default:
                                break;
                        }
                    } else
                    {
                        // Phase 7 is the last of the cycle; Encrypt resets to 1 after it.
                        if (Phase == 7)
                        {
                            switch (c)
                            {
                                case ' ':
                                    return "Q1";
                                case '0':
                                    return "W2";
                                case '1':
                                    return "A1";
                                case '2':
                                    return "A2";
                                case '3':
                                     return "S2";
                                case '4':
                                     return "D3";
                                case '5':
                                     return "E3";
                                case '6':
                                     return "R4";
                                case '7':
                                     return "F4";
                                case '8':
                                     return "4a";
                                case '9':
                                     return "3a";
                                case 'a':
                                    return "po";
                                case 'b':
                                    return "7c";
                                case 'c':
                                    return "yh";
                                case 'd':
                                    return "9v";
                                case 'e':
                                    return "Y6";
                                case 'f':
                                    return "G5";
                                case 'g':
                                    return "T5";
                                case 'h':
                                    return "H6";
                                case 'i':
                                    return "0l";
                                case 'j':
                                    return "li";
                                case 'k':
                                    return "85";
                                case 'l':
                                    return "zx";
                                case 'm':
                                    return "!$";
                                case 'n':
                                    return "cv";
                                case 'o':
                                    return "vr";
                                case 'p':
                                    return "bt";
                                case 'q':
                                    return "mu";
                                case 'r':
                                    return "!!";
                                case 's':
                                    return "$%";
                                case 't':
                                    return "$^";
                                case 'u':
                                    return "U7";
                                case 'v':
                                    return "%&";
                                case 'w':
                                    return "J7";
                                case 'x':
                                    return "K8";
                                case 'y':
                                    return "^*";
                                case 'z':
                                    return "^%";
                                case 'A':
                                    return "%!";
                                case 'B':
                                    return "76";
                                case 'C':
                                    return "L9";
                                case 'D':
                                    return "O9";
                                case 'E':
                                    return "9?";
                                case 'F':
                                    return "31";
                                case 'G':
                                    return "43";
                                case 'H':
                                    return "8M";
                                case 'I':
                                    return "59";
                                case 'J':
                                    return "99";
                                case 'K':
                                    return "7N";
                                case 'L':
                                    return "95";
                                case 'M':
                                    return "92";
                                case 'N':
                                    return "6B";
                                case 'O':
                                    return "00";
                                case 'P':
                                    return "03";
                                case 'Q':
                                    return "5B";
                                case 'R':
                                    return "07";
                                case 'S':
                                    return "<>";
                                case 'T':
                                    return "??";
                                case 'U':
                                    return  "4B";
                                case 'V':
                                    return "><";
                                case 'W':
                                    return "3V";
                                case 'X':
                                    return "3C";
                                case 'Y':
                                    return "2X";
                                case 'Z':
                                    return "1Q";
                                case ':':
                                    return "FF";
                                case ',':
                                    return "-i";
                                case '-':
                                    return "i4";
                                case '_':
                                    return "vf";
                                case '.':
                                    return "j1";
                                case '!':
                                    return "u!";
                                case '=':
                                    return "!9";
                                case '+':
                                    return "cc";
                                case '<':
                                    return "Qe";
                                case '>':
                                    return "Vv";
                                case '◘':
                                    return "O0";
                                case '◙':
                                    return "!c";
                                case '•':
                                    return "Z*";
                                default:
                                    break;
                            }
                        }
                    }
                }
            }

            // Reached by every unmapped character, since each switch's default only breaks out,
            // and by any phase outside 1 to 7. The message box shows that character.
            MessageBox.Show(c.ToString());
            // "NULL" is a four-letter string, not a null reference; Encrypt checks for this exact
            // string to abandon the whole result.
            return "NULL";
        }
    }
}
