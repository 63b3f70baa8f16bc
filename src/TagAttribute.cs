using System;

/// <summary>
/// Marker attribute whose constructor requires a single text argument at every use.
/// </summary>
internal class TagAttribute : Attribute
{
    public TagAttribute(string value)
    {
    }
}
