/*
 * Specializes the generic BecameVisibleBehaviour base for Animation components and adds no members
 * of its own.
 */
using UnityEngine;

public class AnimationBecameVisibleBehaviour : BecameVisibleBehaviour<Animation>
{

}
