using WelvoVan;

namespace VelriRen
{
    /// <summary>
    /// вариант панели, внутренняя схема которой оборачивается типом interiorSchemeT;
    /// схема получается вызывая у панели GetInteriorScheme
    /// </summary>
    public class SchemePanelEx<interiorSchemeT> : SchemePanelBase
        where interiorSchemeT : SchemeObject, new()
    {
        /// <summary>
        /// The panel is created first because the interior scheme is read through this instance's
        /// NativeObject. schemeList is passed only to this first wrap of the interior scheme.
        /// </summary>
        internal T CreateSchemePanelExInstance<T>(SchemeObject scheme, string name, TWTControlResidenceEnum residence, object[] panelList, object[] schemeList)
        {
            T retPanel = (T)(object)scheme.CreatePanel(name, residence, typeof(T), panelList);
            // создается scheme, к которой подключается базовый класс,
            // теперь на эту схему можно ссылаться по свойству InteriorScheme
            SchemeBase.WrapObject(((SchemePanelBase)(object)retPanel).NativeObject.GetInteriorScheme(), typeof(interiorSchemeT), typeof(SchemeObject), schemeList);

            return retPanel;
        }

        internal override T CreateControlInstance<T>(SchemeObject scheme, string name, TWTControlResidenceEnum residence, object[] list)
        {
            // The base creation path has no scheme arguments, so the interior scheme is wrapped
            // with a null list.
            return this.CreateSchemePanelExInstance<T>(scheme, name, residence, list, null);
        }

        public interiorSchemeT InteriorScheme
        {
            // Wraps the interior scheme with the same type used when it was first attached, so the
            // cast to interiorSchemeT matches.
            get { return (interiorSchemeT)SchemeBase.WrapObject(NativeObject.GetInteriorScheme(), typeof(interiorSchemeT), typeof(SchemeObject)); }
        }
    }
}
