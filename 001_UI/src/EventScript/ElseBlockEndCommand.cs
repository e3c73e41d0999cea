/*
 * Reaching the end of an else block makes the script jump forward to the next EndIf.
 */
using EventScript;
using SydeRel.EventScript;
using UnityEngine;

namespace EventScript
{
    public sealed class ElseBlockEndCommand : CommandBase
    {
        public ElseBlockEndCommand()
            : base()
        {
        }

        protected override void DoStart()
        {
            EventScriptManager.JumpToCommand("EndIf");
        }
    }
}
