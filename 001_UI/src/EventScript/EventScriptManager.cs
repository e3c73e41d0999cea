/*
 * Runs one event script as a list of pipe-separated command strings through a single shared
 * controller. The controller maps each line's first field to a class named
 * EventScript.{name}Command. Commands steer flow by jumping, and every name search starts after
 * the current index, so only later lines are found. Skip jumps to a closing command and sets a
 * flag that commands read to shorten their effects.
 */
using System;
using Common;
using SydeRel;
using SydeRel.EventScript;
using UnityEngine;

namespace EventScript
{
    public static class EventScriptManager
    {
        private static readonly CommandController mCommandController;

        public static bool IsSkipping
        {
            get;
            set;
        }

        public static event Action mEnded;

        static EventScriptManager()
        {
            mCommandController = new CommandController();
            mCommandController.Assembly = AssemblyUtils.ExecutingAssembly;
            mCommandController.TypeFormat = "EventScript.{0}Command";
            mCommandController.mEnded += () => mEnded.Call();
        }

        public static void Start(params string[] commands)
        {
            // The skip flag is reset so a new script doesn't inherit the previous script's skip
            // state.
            IsSkipping = false;
            mCommandController.Start(commands);
        }

        public static void Update()
        {
            mCommandController.Update();
        }

        public static void Clear()
        {
            mCommandController.Clear();
        }

        public static void Skip()
        {
            // Skipping lands on the last line whose name contains FadeOut or UnitNameInput, so
            // that command still runs.
            var skippedIndex = mCommandController.FindLastIndex(c => c.Split("|")[0].ContainsAny("FadeOut", "UnitNameInput"));
            mCommandController.JumpToIndex(skippedIndex);
            IsSkipping = true;
        }

        public static int FindIndexFromCommandName(string commandName)
        {
            return mCommandController.FindIndex(mCommandController.CurrentIndex + 1, c => c.Split("|")[0] == commandName);
        }

        public static int FindIndexFromCommandName(string commandName, int index)
        {
            return mCommandController.FindIndex(mCommandController.CurrentIndex + 1, c =>
            {
                var splitted = c.Split("|");
                // A line whose first field matches must carry a second field, which is parsed as
                // the index, e.g. "Name|2" matches index 2.
                return splitted[0] == commandName && splitted[1].ToInt() == index;
            });
        }

        public static void JumpToCommand(string commandName)
        {
            var index = FindIndexFromCommandName(commandName);
            mCommandController.JumpToIndex(index);
        }

        public static void JumpToIndex(int index)
        {
            mCommandController.JumpToIndex(index);
        }

        public static void JumpToCommand(string commandName, int index)
        {
            var nextIndex = FindIndexFromCommandName(commandName, index);
            mCommandController.JumpToIndex(nextIndex);
        }

        /// <summary>
        /// A true condition enters the if block. Otherwise it tries, in this order, the next
        /// ElseIf, the next Else, then EndIf.
        /// </summary>
        public static void JumpWithIf(bool conditional)
        {
            if (conditional)
            {
                JumpToCommand("IfBlockStart");
                return;
            }

            if (SafeJumpToCommand("ElseIf")) return;
            if (SafeJumpToCommand("Else")) return;
            JumpToCommand("EndIf");
        }

        private static bool SafeJumpToCommand(string commandName)
        {
            // It returns false without moving when no later line matches, so the caller can fall
            // back.
            var nextIndex = FindIndexFromCommandName(commandName);
            if (nextIndex != -1)
            {
                mCommandController.JumpToIndex(nextIndex);
                return true;
            }
            return false;
        }
    }
}
