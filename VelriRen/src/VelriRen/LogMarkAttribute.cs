using System;

namespace VelriRen
{
    /// <summary>
    /// LogManager.AdvancedLogManager.LogStack writes m_text just before the frame of a method
    /// marked with it.
    /// </summary>
    public class LogMarkAttribute : Attribute
    {
        public String m_text;
    }
}
