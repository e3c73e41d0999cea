/*
 * Unity tag names held as string constants so code can refer to tags without typing literals. Each
 * string equals its constant's name, and each must match a tag defined in the project's tag
 * settings, so renaming a tag there means updating it here.
 */
using UnityEngine;
public static class TagName
{
    public const string Untagged = "Untagged";
    public const string Respawn = "Respawn";
    public const string Finish = "Finish";
    public const string EditorOnly = "EditorOnly";
    public const string MainCamera = "MainCamera";
    public const string Player = "Player";
    public const string GameController = "GameController";
    public const string AppSystem = "AppSystem";
    public const string _AvatarRoot = "_AvatarRoot";
    public const string MovableRangeLimited = "MovableRangeLimited";
    public const string Char3D = "Char3D";
    public const string missile = "missile";
    public const string explosion = "explosion";
    public const string shield = "shield";
    public const string ground = "ground";
    public const string breath = "breath";
}
