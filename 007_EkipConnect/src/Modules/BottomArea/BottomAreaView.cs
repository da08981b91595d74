/*
 * Hosts a message list view and a trace panel view on two tabs, with Messages selected first.
 * Setting ViewModel hands each child view its own part of the bottom-area view model.
 */
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace EkipConnect.Modules.BottomArea
{
  /// <summary>
  /// The developer tools below the main area: one tab for the message list, one for the trace.
  /// </summary>
  public class BottomAreaView : ThemedControl
  {
    private BottomAreaViewModel _viewModel;
    private XtraTabControl tabControl;
    private XtraTabPage tabMessages;
    private XtraTabPage tabTrace;
    private MessageListView messageListView;
    private TracePanelView tracePanelView;

    public BottomAreaView()
    {
      InitializeComponent();
    }

    public BottomAreaViewModel ViewModel
    {
      get { return _viewModel; }
      set
      {
        _viewModel = value;
        // A null value is stored, but the child views keep the view models they already had.
        if (_viewModel == null)
          return;
        messageListView.ViewModel = _viewModel.MessageList;
        tracePanelView.ViewModel = _viewModel.TracePanel;
      }
    }

    protected override void ApplyTheme(Theme theme)
    {
      BackColor = theme.SkinBackColor2;
      ForeColor = theme.SkinForeColor;
    }

    private void InitializeComponent()
    {
      tabControl = new XtraTabControl();
      tabMessages = new XtraTabPage();
      tabTrace = new XtraTabPage();
      messageListView = new MessageListView();
      tracePanelView = new TracePanelView();
      SuspendLayout();
      messageListView.Dock = DockStyle.Fill;
      messageListView.Name = "messageListView";
      tracePanelView.Dock = DockStyle.Fill;
      tracePanelView.Name = "tracePanelView";
      tabMessages.Name = "tabMessages";
      tabMessages.Text = "Messages";
      tabMessages.Controls.Add(messageListView);
      tabTrace.Name = "tabTrace";
      tabTrace.Text = "Trace";
      tabTrace.Controls.Add(tracePanelView);
      tabControl.Dock = DockStyle.Fill;
      tabControl.Name = "tabControl";
      tabControl.TabPages.AddRange(new[] { tabMessages, tabTrace });
      tabControl.SelectedTabPage = tabMessages;
      Controls.Add(tabControl);
      Name = "BottomAreaView";
      Size = new System.Drawing.Size(1000, 250);
      ResumeLayout(false);
    }
  }
}
