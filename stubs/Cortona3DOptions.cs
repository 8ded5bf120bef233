// Stand-in for the shell's VRML viewer settings (WelvoVan.ICortona3DOptions): each key of the
// setting path BRIDENIAShell/Cortona3D names a property of the viewer control, which is set to
// the key's value (converted to the property's type).
using System;
using System.ComponentModel;
using System.Reflection;
using VelriRen.Private;

namespace WelvoVan
{
    public class Cortona3DOptions : ICortona3DOptions
    {
        public void ApplySettigsToControl(object control)
        {
            if (control == null)
                return;
            foreach (var kv in IniFile.ReadSection(BRIDENIAShellMinObject.SettingsFile, "BRIDENIAShell/Cortona3D"))
            {
                PropertyInfo property = control.GetType().GetProperty(kv.Key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null || !property.CanWrite)
                    continue;
                TypeConverter converter = TypeDescriptor.GetConverter(property.PropertyType);
                if (converter.CanConvertFrom(typeof(string)))
                    property.SetValue(control, converter.ConvertFromInvariantString(kv.Value), null);
            }
        }
    }
}
