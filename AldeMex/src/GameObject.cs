/*
 * Editor-side template of a game object: being a TreeNode, it can sit in the project tree, and its
 * public fields hold what the editor sets. The debug run takes such templates from
 * Data.GOTreeNodesCache and builds its own Debug_MainClasses.GameObject instances from them.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AldeMex
{
    /// <summary>
    /// A game object as the editor keeps it: a node of the project tree with its position, its
    /// bounds, its local variables (string[2] name and value) and one action list for each of the
    /// 32 events. Each action is a string[7] as Data.PopulateActions writes it.
    /// </summary>
    public class GameObject : TreeNode
    {
        /// <summary>
        /// Nothing here keeps GOName in step with TreeNode's Name and Text, so callers set them
        /// together, as the run tests do with one string for all three.
        /// </summary>
        public string GOName = "";
        public int X;
        public int Y;
        public int Z;
        public int BX;
        public int BY;
        public int BZ;
        public float Delay;
        public bool AudioLoop;
        public string AudioDirectory = "";
        /// <summary>
        /// This is an untyped ArrayList, so readers must cast each entry to string[] of name then
        /// value, and an entry of the wrong type only fails at that cast.
        /// </summary>
        public ArrayList LocalVariables = new ArrayList();

        /// <summary>
        /// Each list starts empty, so an event with no actions can be looped over without a null
        /// check; the entries run in list order, with a condition action and its closing action
        /// bracketing the ones between them.
        /// </summary>
        public List<string[]> CreationActions = new List<string[]>();
        public List<string[]> DestructionActions = new List<string[]>();
        public List<string[]> PeriodicalActions = new List<string[]>();
        public List<string[]> CollisionActions = new List<string[]>();
        public List<string[]> UpPressedActions = new List<string[]>();
        public List<string[]> DownPressedActions = new List<string[]>();
        public List<string[]> LeftPressedActions = new List<string[]>();
        public List<string[]> RightPressedActions = new List<string[]>();
        public List<string[]> Btn1PressedActions = new List<string[]>();
        public List<string[]> Btn2PressedActions = new List<string[]>();
        public List<string[]> Btn3PressedActions = new List<string[]>();
        public List<string[]> Btn4PressedActions = new List<string[]>();
        public List<string[]> Btn5PressedActions = new List<string[]>();
        public List<string[]> UpReleasedActions = new List<string[]>();
        public List<string[]> DownReleasedActions = new List<string[]>();
        public List<string[]> LeftReleasedActions = new List<string[]>();
        public List<string[]> RightReleasedActions = new List<string[]>();
        public List<string[]> Btn1ReleasedActions = new List<string[]>();
        public List<string[]> Btn2ReleasedActions = new List<string[]>();
        public List<string[]> Btn3ReleasedActions = new List<string[]>();
        public List<string[]> Btn4ReleasedActions = new List<string[]>();
        public List<string[]> Btn5ReleasedActions = new List<string[]>();
        public List<string[]> UpHeldActions = new List<string[]>();
        public List<string[]> DownHeldActions = new List<string[]>();
        public List<string[]> LeftHeldActions = new List<string[]>();
        public List<string[]> RightHeldActions = new List<string[]>();
        public List<string[]> Btn1HeldActions = new List<string[]>();
        public List<string[]> Btn2HeldActions = new List<string[]>();
        public List<string[]> Btn3HeldActions = new List<string[]>();
        public List<string[]> Btn4HeldActions = new List<string[]>();
        public List<string[]> Btn5HeldActions = new List<string[]>();
        /// <summary>
        /// This is the only list not tied to a key or to the object's creation, destruction, period
        /// or collisions; the audio run test shows it firing when the object's sound ends.
        /// </summary>
        public List<string[]> AudioFinishedActions = new List<string[]>();
    }
}
