/*
 * Appends a phase rotation entry to the Emax2 bottom nominal group and fills it from the
 * configuration after the base has built and filled the rest.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    // 负责Emax2断路器具有电压模块或采集模块的设备视图模型
    public abstract class InformationViewModelEmax2Display : InformationViewModelEmax2
    {
        #region 私有字段

        /// <summary>
        /// Typed reference that exposes the configuration's PhaseRotationCycle.
        /// </summary>
        private readonly Emax2Display _emax2Display;

        #endregion 私有字段

        #region 构造函数

        protected InformationViewModelEmax2Display(Emax2Display emax2Display)
            : base(emax2Display)
        {
            _emax2Display = emax2Display;
        }

        #endregion 构造函数

        #region 重写属性初始化方法

        /// <summary>
        /// The base clears and rebuilds the groups first, so this entry is appended last, after the
        /// last maintenance date entry.
        /// </summary>
        protected override void initInfoCollections()
        {
            base.initInfoCollections();
            _nominalInfoBottom.Add(new Info("PhaseRotationCycle")
            {
                Caption = SharedLocals.PhaseRotationCycle
            });
        }

        /// <summary>
        /// The base fills its own keys first; this then sets the added entry's text through
        /// EnumHelper.ToDescription.
        /// </summary>
        protected override void updateInfoCollections()
        {
            base.updateInfoCollections();
            _nominalInfoBottom["PhaseRotationCycle"].Value = EnumHelper.ToDescription(
                _emax2Display.Configuration.PhaseRotationCycle);
        }

        #endregion 重写属性初始化方法
    }
}
