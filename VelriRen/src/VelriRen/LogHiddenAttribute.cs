using System;

namespace VelriRen
{
    /// <summary>
    /// Marks a method whose frames LogManager.AdvancedLogManager.LogStack leaves out of the stacks
    /// it writes.
    /// </summary>
    public class LogHiddenAttribute : Attribute
    {
    }
}
