/*
 * Panel wrappers that create a native panel through the scheme and expose the panel's inner
 * scheme, wrapping the native interior as a SchemeObject or as any caller-chosen type through
 * SchemeBase.WrapObject.
 */
using System;
using WelvoVan;

namespace VelriRen
{
    /// <summary>
    /// Panel aka interior of the scheme
    /// </summary>
    public class SchemePanel : SchemePanelBase
    {
        /// <summary>
        /// The scheme creates the native panel and wraps it as typeof(T); the double cast through
        /// object is needed because a generic T cannot be cast straight from the method's return
        /// type.
        /// </summary>
        internal override T CreateControlInstance<T>(SchemeObject scheme, string name, TWTControlResidenceEnum residence, object[] list)
        {
            return (T)(object)scheme.CreatePanel(name, residence, typeof(T), list);
        }

        public SchemeObject InteriorScheme
        {
            get { return GetInteriorScheme(typeof(SchemeObject)); }
        }

        public SchemeObject GetInteriorScheme(Type objType)
        {
            return (SchemeObject)SchemeBase.WrapObject(NativeObject.GetInteriorScheme(), objType, typeof(SchemeObject));
        }
    }
}
