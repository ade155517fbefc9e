// Stand-in for BepInEx, the loader that starts the plug-in: the plug-in base class and the three
// attributes that describe a plug-in. The host (the example) adds the plug-in to a GameObject as
// BepInEx would.
using System;
using UnityEngine;

namespace BepInEx
{
    /// <summary>
    /// What the loader knows of a loaded plug-in.
    /// </summary>
    public class PluginInfo
    {
        /// <summary>
        /// The full path of the plug-in's DLL.
        /// </summary>
        public string Location { get; set; }
    }

    /// <summary>
    /// Base of a plug-in: a MonoBehaviour that the loader adds to an object of its own.
    /// </summary>
    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        protected BaseUnityPlugin()
        {
            this.Info = new PluginInfo { Location = this.GetType().Assembly.Location };
        }

        public PluginInfo Info { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
            this.Version = Version;
        }

        public string GUID { get; }
        public string Name { get; }
        public string Version { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public BepInDependency(string DependencyGUID)
        {
            this.DependencyGUID = DependencyGUID;
        }

        public string DependencyGUID { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInProcess : Attribute
    {
        public BepInProcess(string ProcessName)
        {
            this.ProcessName = ProcessName;
        }

        public string ProcessName { get; }
    }
}

namespace BepInEx.Configuration
{
    /// <summary>
    /// A plug-in's settings file. No file of the plug-in's uses one; it is here so that their
    /// using directive resolves.
    /// </summary>
    public class ConfigFile
    {
    }
}
