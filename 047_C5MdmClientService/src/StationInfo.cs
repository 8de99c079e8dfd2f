/*
 * Serializable class carrying a single public string field named result.
 */
using System;

[Serializable]
public class StationInfo
{
    public string result;
}
