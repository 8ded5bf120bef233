using System.Collections.Generic;
using System.Linq;

namespace VelriRen.Private.DB
{
	/// <summary>
	/// Implements the 'IModulesTreeModulesMap' interface.
	/// </summary>
	public sealed class ModulesTreeModulesMap : WelvoVan.IModulesTreeModulesMap
	{
		internal static ModulesTreeModulesMap CreateMapForCurrentModule()
		{
			// The resource name is the module name prefixed with "res:CurrentModule/", with empty
			// selection info and visible in the tree.
			return CreateMapForSingleModule(
                "res:CurrentModule/" + VelriRen.BRIDENIAShell.MainATSName,
                VelriRen.BRIDENIAShell.MainATSName.ToUpper(),
                string.Empty,
                true);
		}

        internal static ModulesTreeModulesMap CreateMapForSingleModule(
            string resourceName,
            string moduleName,
            string selectionInfo,
            bool moduleVisibleInTree)
        {
            ModulesTreeModulesMap modulesMap = new DB.ModulesTreeModulesMap(resourceName);
            ((WelvoVan.IModulesTreeModulesMap)modulesMap).AddModule(moduleName, selectionInfo, moduleVisibleInTree);

            return modulesMap;
        }

        internal string ResourceName { get; private set; }

        /// <summary>
        /// Publicly visible so that the developer can change a
        /// (possibly already used) resource name to a more meaningful one.
        /// Typically used for modules generated on-the-fly for markup.
        /// </summary>
		public void SetResourceName(string resourceName)
		{
			// Null or empty falls back to "res:Unknown", so ResourceName is never null or empty.
			if( string.IsNullOrEmpty(resourceName) )
				ResourceName = "res:Unknown";
			else
				ResourceName = resourceName;
		}

        class ModuleInfo
        {
            public string _moduleName;

            /// <summary>
            /// First registered selection info for a module.
            /// </summary>
            public string _selectionInfo;

            public bool _moduleVisibleInTree;
        }

        Dictionary<string, ModuleInfo> _modules = new Dictionary<string, ModuleInfo>();
        Dictionary<string, string> _selectionInfos = new Dictionary<string, string>();

        internal ModulesTreeModulesMap(string resourceName)
		{
            SetResourceName(resourceName);
        }

        //default constructor
        public ModulesTreeModulesMap()
            : this((string)null)
        {}

        void WelvoVan.IModulesTreeModulesMap.AddModule(string moduleName, string selectionInfo, bool moduleVisibleInTree)
        {
            // module map

            ModuleInfo moduleInfo;
            // A repeat call never adds a second entry; it can only turn a hidden module visible,
            // and then its selection info is replaced by this call's value. A visible module is
            // never made hidden again.
            if (_modules.TryGetValue(moduleName, out moduleInfo))
            {
                // Already in map, i.e. a selection info was already registered with this module.
                // update to be visible if the flag comes this time.
                if (moduleVisibleInTree && !(moduleInfo._moduleVisibleInTree))
                {
                    // NOT just module visible in tree (like selection to same module from markup), but
                    // also change current selection info to point here.
                    moduleInfo._selectionInfo = selectionInfo;
                    moduleInfo._moduleVisibleInTree = true;
                }
            }
            else
            {
                moduleInfo = new ModuleInfo();
                moduleInfo._moduleName = moduleName;
                moduleInfo._selectionInfo = selectionInfo;
                moduleInfo._moduleVisibleInTree = moduleVisibleInTree;

                _modules.Add(moduleName, moduleInfo);
            }

            // Selection info map.

            if (!_selectionInfos.ContainsKey(selectionInfo))
                _selectionInfos.Add(selectionInfo, moduleName);
        }

        /// <summary>
        /// Both maps are cleared together so a selection info never points at a module that is no
        /// longer present.
        /// </summary>
        void WelvoVan.IModulesTreeModulesMap.Clear()
        {
            _modules.Clear();
            _selectionInfos.Clear();
        }

        internal bool CheckModuleInMap(string moduleName)
        {
            return _modules.ContainsKey(moduleName);
        }

        internal string GetModuleSelectionInfo(string moduleName)
        {
            // Throws KeyNotFoundException for an unmapped module; check with CheckModuleInMap
            // first.
            return _modules[moduleName]._selectionInfo;
        }

        internal string FindModuleForSelectionInfo(string selectionInfo)
        {
            string moduleName;
            // Unknown selection info yields null rather than throwing, unlike
            // GetModuleSelectionInfo.
            if( _selectionInfos.TryGetValue(selectionInfo, out moduleName) )
                return moduleName;

            return null;
        }

        internal int Count
        {
            get { return _modules.Count; }
        }

        internal string GetFirstModule()
        {
            // Relies on Dictionary enumeration order, which is insertion order only while nothing
            // has been removed; Clear keeps this true. Throws on an empty map, so check Count
            // first.
            return _modules.Values.ElementAt(0)._moduleName;
        }

        internal string GetFirstSelectionInfo()
        {
            return _modules.Values.ElementAt(0)._selectionInfo;
        }
    }
}
