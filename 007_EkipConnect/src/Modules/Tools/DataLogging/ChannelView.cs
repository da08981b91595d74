/*
 * Shows one data-logging channel as a table of buttons and labels above a stop-delay chart.
 * Assigning a view model sets the block-offset button's visibility, binds the view model's
 * properties to the controls and routes each button click to a view-model method. The bound Status
 * drives DisplayStyle, and updateStyle then rearranges the layout. While stopped, Start sits in
 * the visible top-right slot and Download is shown; while running, Stop takes that slot, Start
 * moves into the layout item whose visibility is Never, and Download is hidden.
 */
using EkipConnect.Models.DataLogging;
using System;
using System.Windows.Forms;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.DataLogging
{
  // Status enums
  public enum ChannelDisplayStyle
  {
    Stopped,
    Running
  }

  public partial class ChannelView : ThemedControl
  {
    /// <summary>
    /// The field starts as Stopped, the enum's first value, and the DisplayStyle setter ignores
    /// equal values, so the Stopped layout has to be applied here. Without this call Stop would
    /// stay top-right as the designer placed it.
    /// </summary>
    public ChannelView()
    {
      InitializeComponent();
      updateStyle();
    }

    // Data
    private ChannelViewModel _viewModel;
    public ChannelViewModel ViewModel
    {
      get { return _viewModel; }
      set
      {
        // A null value is stored, but onSetViewModel then returns without initialising or binding
        // anything.
        _viewModel = value;
        onSetViewModel();
      }
    }

    private ChannelDisplayStyle _displayStyle;
    public ChannelDisplayStyle DisplayStyle
    {
      get { return _displayStyle; }
      set
      {
        // Only a real change triggers a relayout, so repeated Status notifications with the same
        // value cost nothing.
        if (_displayStyle != value)
        {
          _displayStyle = value;
          updateStyle();
        }
      }
    }

    // Properties

    public int StopDelayImageIndex
    {
      // Index into imageCollection1, which holds one image at index 0; the bindings use -1 for no
      // image.
      get { return labelStopDelay.ImageOptions.ImageIndex; }
      set { labelStopDelay.ImageOptions.ImageIndex = value; }
    }

    private void updateStyle()
    {
      if (_displayStyle == ChannelDisplayStyle.Running)
      {
        layoutControl1.BeginUpdate();

        // Both slots are emptied first, so neither button is still held by the other layout item
        // when it is reassigned.
        layoutControlItemHidden.Control = null;
        layoutControlItemTopRight.Control = null;

        // In the running state Stop takes the visible slot and Start is parked in the item that is
        // never shown.
        layoutControlItemHidden.Control = btnStart;
        layoutControlItemTopRight.Control = btnStop;

        layoutItemDownload.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; ;

        layoutControl1.EndUpdate();
      }

      if (_displayStyle == ChannelDisplayStyle.Stopped)
      {
        layoutControl1.BeginUpdate();

        layoutControlItemHidden.Control = null;
        layoutControlItemTopRight.Control = null;

        // In the stopped state the roles reverse: Start is visible and Stop is parked.
        layoutControlItemHidden.Control = btnStop;
        layoutControlItemTopRight.Control = btnStart;

        layoutItemDownload.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; ;

        layoutControl1.EndUpdate();
      }
    }

    private void onSetViewModel()
    {
      if (_viewModel == null) return;

      initView();
      bindView();
    }
    
    private void initView()
    {
      // When ShowBlockOffset is false, the block-offset button's layout item is hidden.
      this.layoutBlockOffset.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(_viewModel.ShowBlockOffset);
    }

    private void bindView()
    {
      layoutControl1.UseLocalBindingContext = true;
      // Only ChannelStatus.Stopped maps to the Stopped style; every other status gives the Running
      // layout.
      DataBinder.SetBinding(
          this, "DisplayStyle",
          _viewModel, "Status",
          BindingType.OneWay,
          x => (ChannelStatus)x == ChannelStatus.Stopped ? ChannelDisplayStyle.Stopped : ChannelDisplayStyle.Running,
          null,
          DataSourceUpdateMode.OnPropertyChanged);

      // This two-way binding writes values the user sets on the chart back to the view model's
      // StopDelay.
      DataBinder.SetBinding(
          this.stopDelayChart1, "EditValue",
          _viewModel, "StopDelay",
          BindingType.TwoWay, null, null,
          DataSourceUpdateMode.OnPropertyChanged);

      DataBinder.SetBinding(
          this.stopDelayChart1, "Title",
          _viewModel, "Title",
          BindingType.OneWay, null, null,
          DataSourceUpdateMode.OnPropertyChanged);

      DataBinder.SetBinding(
          this.stopDelayChart1, "WindowWidth",
          _viewModel, "WindowWidth",
          BindingType.OneWay, null, null,
          DataSourceUpdateMode.OnPropertyChanged);

      DataBinder.SetBinding(
          this.stopDelayChart1, "WindowDraggable",
          _viewModel, "WindowDraggable",
          BindingType.OneWay, null, null,
          DataSourceUpdateMode.OnPropertyChanged);

      DataBinder.SetBinding(
          this.stopDelayChart1, "ShowStopValue",
          _viewModel, "ShowStopValue",
          BindingType.OneWay, null, null,
          DataSourceUpdateMode.OnPropertyChanged);

      DataBinder.SetBinding(
          this.stopDelayChart1, "ShowTriggerLine",
          _viewModel, "ShowTriggerLine",
          BindingType.OneWay, null, null,
          DataSourceUpdateMode.OnPropertyChanged);

      DataBinder.SetBinding(
          this.stopDelayChart1, "ShowTriggerLabel",
          _viewModel, "ShowTriggerLabel",
          BindingType.OneWay, null, null,
          DataSourceUpdateMode.OnPropertyChanged);

      DataBinder.SetBinding(
          this.stopDelayChart1, "ShowStopDelayRange",
          _viewModel, "ShowStopDelayRange",
          BindingType.OneWay, null, null,
          DataSourceUpdateMode.OnPropertyChanged);

      // The converter ignores x and reads Trigger directly. A trigger starting with
      // SharedLocals.Custom goes on a new line, any other trigger follows after a space. The grey
      // color tag works because the label allows HTML strings.
      DataBinder.SetBinding(
          this.labelTrigger, "Text",
          _viewModel, "Trigger",
          BindingType.OneWay,
          x => SharedLocals.Trigger + 
               ((_viewModel.Trigger != null && _viewModel.Trigger.StartsWith(SharedLocals.Custom))? System.Environment.NewLine : " ") + 
               "<color=#888888>" + _viewModel.Trigger + "</color>",
          null,
          DataSourceUpdateMode.OnPropertyChanged);

      // With StopDelay 2.5 the text is SharedLocals.StopDelay followed by a grey "2.50 s", since
      // F2 gives two decimals.
      DataBinder.SetBinding(
          this.labelStopDelay, "Text",
          _viewModel, "StopDelay",
          BindingType.OneWay,
          x => string.Format("{0} <color=#888888>{1:F2} s</color>",  SharedLocals.StopDelay, _viewModel.StopDelay),
          null,
          DataSourceUpdateMode.OnPropertyChanged);

      // When MustWriteStopDelay is true, image 0 appears beside the stop-delay label; false gives
      // -1, so no image is shown. The same flag also enables btnWriteStopDelay below.
      DataBinder.SetBinding(
          this, "StopDelayImageIndex",
          _viewModel, "MustWriteStopDelay",
          BindingType.OneWay,
          x => (bool)x ? 0 : -1,
          null,
          DataSourceUpdateMode.OnPropertyChanged);

      DataBinder.SetBinding(
          this.btnStart, "Enabled",
          _viewModel, "CanStart",
          BindingType.OneWay, null, null,
          DataSourceUpdateMode.OnPropertyChanged);

      DataBinder.SetBinding(
          this.btnStop, "Enabled",
          _viewModel, "CanStop",
          BindingType.OneWay, null, null,
          DataSourceUpdateMode.OnPropertyChanged);

      DataBinder.SetBinding(
          this.btnWriteStopDelay, "Enabled",
          _viewModel, "MustWriteStopDelay",
          BindingType.OneWay, null, null,
          DataSourceUpdateMode.OnPropertyChanged);

      // Each button only forwards its click to the matching view-model method.
      this.btnTrigger.Click += (s, e) => { _viewModel.ShowTriggerOptions(); };
      this.btnStart.Click += (s, e) => { _viewModel.StartDataLogger(); };
      this.btnStop.Click += (s, e) => { _viewModel.StopDataLogger(); };
      this.btnDownload.Click += (s, e) => { _viewModel.Download(); };
      this.btnWriteStopDelay.Click += (s, e) => { _viewModel.WriteStopDelay(); };
      this.btnBlockOffset.Click += (s, e) => { _viewModel.SetBlockOffset(); };
    }

    /// <summary>
    /// Only the Start and Download buttons get theme styling here.
    /// </summary>
    protected override void ApplyTheme(Theme theme)
    {
      ThemeHelper.ApplyTheme(btnStart, theme, false);
      ThemeHelper.ApplyTheme(btnDownload, theme, false);
    }
  }
}
