/*
 * Base contract for components that report version-related preconditions, optionally for a hub
 * device and with a version-reading flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.Versioning
{
    public abstract class VersionManager
    {
        public abstract PreconditionCollection GetPreconditions(Device hub = null, bool shouldReadVersion = true);
    }
}
