/*
 * Defines the power controller variants for two device types, the weekly schedule model and the
 * power history records. A DaySchedule always starts with four numbered time slots.
 * DayScheduleCollection indexes schedules by their day, which lets the serializer look a day up
 * directly. The history and record types are plain holders of measured power over time.
 */
using EkipConnect.Models.LoadControl;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace EkipConnect.Models.PowerController
{
    public class PowerControllerEkipEk2 : PowerControllerEmax2Display
    {
        public PowerControllerEkipEk2(EkipEk2 ekipEk2) : base(ekipEk2)
        {

        }
    }

    public class PowerControllerEkipUpPlus : PowerControllerEkipUp
    {
        #region Init

        public PowerControllerEkipUpPlus(EkipUpPlus ekipUpPlus) : base(ekipUpPlus)
        {
            initPreconditions();
        }

        private void initPreconditions()
        {
            Preconditions.Clear();
            // Replaces any inherited preconditions with a single one. It is verified when
            // ezz.ReservedConfiguration.PowerControllerActive is true; otherwise it shows the
            // localized Disabled text.
            Preconditions.Add(new Helpers.Precondition(true).VerifiedIf(() => ezz.ReservedConfiguration.PowerControllerActive).IfNotVerifiedDisplay(() => Resources.Localization.SharedLocals.Disabled));
        }

        #endregion
    }

    #region Schedule

    public class DaySchedule : DeviceBindableBase
    {
        #region Fields

        public const int TOTAL_TIME_SLOTS = 4;

        #endregion

        #region Properties

        public DayOfWeek Day { get; }
        public List<TimeSlot> TimeSlots { get; } = new List<TimeSlot>();


        #endregion

        #region Init

        public DaySchedule(DayOfWeek day)
        {
            Day = day;
            initTimeSlot();
        }

        #endregion

        #region DataModel

        private void initTimeSlot()
        {
            TimeSlots.Clear();

            // Slots are numbered from 1, so a day holds slots 1, 2, 3 and 4.
            for (int i = 1; i <= TOTAL_TIME_SLOTS; i++)
            {
                TimeSlots.Add(new TimeSlot(i));
            }
        }

        public void CopyFrom(DaySchedule source)
        {
            // Copies slot by slot by position. Lists of different length throw ArgumentException
            // before any slot is changed.
            if (TimeSlots.Count != source.TimeSlots.Count)
            {
                throw new ArgumentException(Resources.Localization.SharedLocals.InvalidSourceTimeSlots);
            }

            for (int i = 0; i < source.TimeSlots.Count; i++)
            {
                TimeSlots[i].CopyFrom(source.TimeSlots[i]);
            }
        }

        #endregion

    }

    public class DayScheduleCollection : KeyedCollection<DayOfWeek, DaySchedule>
    {
        /// <summary>
        /// Each schedule is keyed by its Day, so adding a second schedule for the same day throws,
        /// and a null item throws ArgumentNullException.
        /// </summary>
        protected override DayOfWeek GetKeyForItem(DaySchedule item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }
            return item.Day;
        }
    }

    #endregion

    #region PowerController Records


    public class PowerControllerHistory : DeviceBindableBase
    {
        #region Fields

        private double _forecastedMeanPower;
        private DateTime _currentTime;

        #endregion


        #region Properties

        public double ForecastedMeanPower { get => _forecastedMeanPower; set => SetProperty(ref _forecastedMeanPower, value); }
        public DateTime CurrentTime { get => _currentTime; set => SetProperty(ref _currentTime, value); }
        /// <summary>
        /// The record list is a plain List, so adding records raises no change notification, unlike
        /// the two properties above.
        /// </summary>
        public IList<PowerControllerRecord> PowerControllerRecords { get; } = new List<PowerControllerRecord>();
        #endregion
    }

    public class PowerControllerRecord : DeviceBindableBase
    {
        #region Properties

        public DateTime TimeStamp { get; set; }

        public double PowerLimit { get; set; }
        public double MeanPower { get; set; }

        #endregion
    }
    #endregion
}
