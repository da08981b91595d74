/*
 * Base for status widgets made of four segments, each with a caption, text, text colour and image.
 * The constructor attaches pollCompleted to the device's PollCompleted event; each time the event
 * fires, the subclass's needUpdate decides whether updateViewModel runs to refresh the segments.
 * Every settable property goes through SetProperty, so bound views are notified when a value
 * changes. The widget has a fixed localized Status caption and no button.
 */
using System;
using System.Drawing;
using DevExpress.Mvvm;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
   public abstract class WidgetStatusViewModelBase : WidgetViewModelBase
   {
      #region FIELDS
      /// <summary>
      /// The device whose polls drive this widget, available to subclasses for reading values.
      /// </summary>
      protected Device _device;

      protected string _firstSegmentCaption;
      protected string _secondSegmentCaption;
      protected string _thirdSegmentCaption;
      protected string _fourthSegmentCaption;

      protected string _firstSegmentText;
      protected string _secondSegmentText;
      protected string _thirdSegmentText;
      protected string _fourthSegmentText;

      protected Color _firstSegmentTextColor;
      protected Color _secondSegmentTextColor;
      protected Color _thirdSegmentTextColor;
      protected Color _fourthSegmentTextColor;

      protected Image _firstSegmentImage;
      protected Image _secondSegmentImage;
      protected Image _thirdSegmentImage;
      protected Image _fourthSegmentImage;

      /// <summary>
      /// Created with the widget and exposed without a setter, so callers change flags on this one
      /// instance.
      /// </summary>
      protected WidgetStatusOptionsView _optionsView = new WidgetStatusOptionsView();
      #endregion

      #region CONSTRUCTORS
      protected WidgetStatusViewModelBase(Device device)
      {
         _device = device;
         // From here on, the device's event holds a reference to this view model, which keeps it
         // reachable for as long as the device is.
         device.PollCompleted += pollCompleted;
      }
      #endregion

      #region METHODS
      /// <summary>
      /// Lets a subclass skip a refresh when the finished poll brought nothing it shows;
      /// updateViewModel runs only when this returns true.
      /// </summary>
      protected abstract bool needUpdate();
      protected abstract void updateViewModel();

      void pollCompleted(object sender, PollCompletedEventArgs e)
      {
         if (needUpdate())
         {
            updateViewModel();
         }
      }
      #endregion

      #region PROPERTIES
      public override string Caption
      {
         get
         {
            // Upper-casing uses the invariant culture, so the result does not follow the current
            // culture's casing rules.
            return SharedLocals.Status.ToUpperInvariant();
         }
      }

      public override string ButtonCaption
      {
         // A null caption and a null action mean the status widget offers no button.
         get { return null; }
      }

      public override System.Action ButtonAction
      {
         get { return null; }
      }

      public string FirstSegmentCaption
      {
         get { return _firstSegmentCaption; }
         // SetProperty from DevExpress stores the value and raises a change notification only when
         // it differs from the current one; the same holds for every segment property below.
         set { SetProperty(ref _firstSegmentCaption, value); }
      }

      public string SecondSegmentCaption
      {
         get { return _secondSegmentCaption; }
         set { SetProperty(ref _secondSegmentCaption, value); }
      }

      public string ThirdSegmentCaption
      {
         get { return _thirdSegmentCaption; }
         set { SetProperty(ref _thirdSegmentCaption, value); }
      }

      public string FourthSegmentCaption
      {
         get { return _fourthSegmentCaption; }
         set { SetProperty(ref _fourthSegmentCaption, value); }
      }

      public string FirstSegmentText
      {
         get { return _firstSegmentText; }
         set { SetProperty(ref _firstSegmentText, value); }
      }

      public string SecondSegmentText
      {
         get { return _secondSegmentText; }
         set { SetProperty(ref _secondSegmentText, value); }
      }

      public string ThirdSegmentText
      {
         get { return _thirdSegmentText; }
         set { SetProperty(ref _thirdSegmentText, value); }
      }

      public string FourthSegmentText
      {
         get { return _fourthSegmentText; }
         set { SetProperty(ref _fourthSegmentText, value); }
      }

      public Image FirstSegmentImage
      {
         get { return _firstSegmentImage; }
         set { SetProperty(ref _firstSegmentImage, value); }
      }

      public Image SecondSegmentImage
      {
         get { return _secondSegmentImage; }
         set { SetProperty(ref _secondSegmentImage, value); }
      }

      public Image ThirdSegmentImage
      {
         get { return _thirdSegmentImage; }
         set { SetProperty(ref _thirdSegmentImage, value); }
      }

      public Image FourthSegmentImage
      {
         get { return _fourthSegmentImage; }
         set { SetProperty(ref _fourthSegmentImage, value); }
      }

      public WidgetStatusOptionsView OptionsView
      {
         get { return _optionsView; }
      }
      #endregion
   }
}
