/*
 * Describes the tiles of the interface-protection tool: a name, a description, a category, the
 * configurator the tile opens, and optional predicates for visibility and enablement. The
 * collection is a BindingList, so bound views receive list-change notifications.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.Resources.Localization;
using EkipConnect.Services;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public class tileViewModel
    {
        readonly Image _image;
        readonly Func<bool> _visiblePredicate;
        readonly Func<bool> _enabledPredicate;

        public tileViewModel(string name, string description, Image image, tileCategoryType category, configType configType, Func<bool> visiblePredicate = null, Func<bool> enabledPredicate = null)
        {
            Name = name;
            Description = description;
            _image = image;
            Category = category;
            ConfiguratorType = configType;
            _visiblePredicate = visiblePredicate;
            _enabledPredicate = enabledPredicate;
        }

        public string Name { get; }

        public string Description { get; }

        /// <summary>
        /// The image is recolored with the current theme color on every read, so the tile follows
        /// theme changes but pays the colorizing cost each time.
        /// </summary>
        public Image Image => ImageColorizer.GetColoredImage(_image, ThemeManager.Theme.Color);

        public tileCategoryType Category { get; }

        public configType ConfiguratorType { get; }

        /// <summary>
        /// No predicate means the tile is always visible. Otherwise the predicate is evaluated on
        /// each read, so the value tracks current state.
        /// </summary>
        public bool Visible
        {
            get
            {
                if (_visiblePredicate == null)
                    return true;

                return _visiblePredicate();
            }
        }

        /// <summary>
        /// Same rule as Visible: enabled by default, predicate re-evaluated on every read.
        /// </summary>
        public bool Enabled
        {
            get
            {
                if (_enabledPredicate == null)
                    return true;

                return _enabledPredicate();
            }
        }
    }

    public class tileViewModelCollection : BindingList<tileViewModel>
    {
    }
}
