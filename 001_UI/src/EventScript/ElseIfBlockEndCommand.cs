/*
 * Reaching the end of an else-if block jumps forward to the next EndIf, skipping later branches.
 */
using EventScript;
using SydeRel.EventScript;
using UnityEngine;

namespace EventScript
{
    public sealed class ElseIfBlockEndCommand : CommandBase
    {
        public ElseIfBlockEndCommand()
            : base()
        {
        }

        protected override void DoStart()
        {
            EventScriptManager.JumpToCommand("EndIf");
        }
    }
}
