using System;

namespace Personal.Annotations
{
    /// <summary>
    /// Marks a symbol that is used without a visible reference (by reflection or an outside framework).
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    internal sealed class UsedImplicitlyAttribute : Attribute
    {
    }
}
