/*
 * Specializes the generic BecameVisibleBehaviour base for Animator components and adds no members
 * of its own.
 */
using UnityEngine;

public class AnimatorBecameVisibleBehaviour : BecameVisibleBehaviour<Animator>
{

}
