// Stands in for Il2CppInterop's generator attributes, which record what the generator found in the game.
using System;

namespace Il2CppInterop.Common.Attributes;

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
public class CallerCountAttribute : Attribute
{
    public CallerCountAttribute(int count)
    {
    }
}

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
public class CachedScanResultsAttribute : Attribute
{
    public int RefRangeStart;
    public int RefRangeEnd;
    public int XrefRangeStart;
    public int XrefRangeEnd;
    public long MetadataInitTokenRva;
    public long MetadataInitFlagRva;
}

[AttributeUsage(AttributeTargets.All)]
public class ObfuscatedNameAttribute : Attribute
{
    public ObfuscatedNameAttribute(string obfuscatedName)
    {
    }
}
