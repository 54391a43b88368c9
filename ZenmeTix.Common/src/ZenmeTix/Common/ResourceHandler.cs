using System;
using System.Resources;

namespace ZenmeTix.Common
{
    /// <summary>
    /// The Strings resources of baseName (e.g. "Common.Resources") in the assembly of anchor.
    /// </summary>
    public class ResourceHandler
    {
        private readonly ResourceManager _resourceManager;

        public ResourceHandler(Type anchor, string baseName)
        {
            _resourceManager = new ResourceManager(baseName + ".Strings", anchor.Assembly);
        }

        public string GetString(string key)
        {
            return _resourceManager.GetString(key) ?? key;
        }
    }
}
