/*
 * Serializable record of a character ID and two skill IDs; Clone returns a shallow copy.
 */
using System;

[Serializable]
public class TokkouInfo
{
    public uint charaID;
    public uint replaceSkillID;
    public uint autoSkillID;

    public TokkouInfo Clone() {
        return MemberwiseClone() as TokkouInfo;
    }
}
