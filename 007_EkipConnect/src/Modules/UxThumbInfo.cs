namespace EkipConnect.Modules
{
    using System;
    using System.Drawing;
    using System.Linq;
    using EkipConnect.Helpers;

    /// <summary>
    /// Display settings for one caption attached to a range slider thumb, plus mapping between tick
    /// indexes, values and texts.
    /// </summary>
    public class UxThumbInfo
    {
        #region Public Property


        /// <summary>
        /// Размер шрифта
        /// </summary>
        public Font Font { get; set; }

        /// <summary>
        /// Множитель числа
        /// </summary>
        public Double Multiplier { get; set; }

        /// <summary>
        /// Cмещение прибавляемого числа
        /// </summary>
        public Double Offset { get; set; }

        /// <summary>
        /// Формат отображения
        /// </summary>
        public string FormatString { get; set; }

        /// <summary>
        /// Маштабная запись
        /// </summary>
        public bool EngineeringFormat { get; set; }

        /// <summary>
        /// Маштабная запись
        /// </summary>
        public String EngineeringFormatUnit { get; set; }

        /// <summary>
        /// Дополнительные значения меток слайдера для установки
        /// </summary>
        public UxTrackBarItemCollection TrackBarItems { get; set; }

        /// <summary>
        /// Видимость текста надписи
        /// </summary>
        public bool TextVisible { get; set; }

        /// <summary>
        /// Цвет текста
        /// </summary>
        public Color TextColor { get; set; }

        /// <summary>
        /// Видимость границ вокруг надписи
        /// </summary>
        public bool TextBorderVisible { get; set; }

        /// <summary>
        /// Цвет фона для надписи
        /// </summary>
        public Color TextBackgroundColor { get; set; }

        /// <summary>
        /// Цвет границ для надписи
        /// </summary>
        public Color TextBorderColor { get; set; }

        /// <summary>
        /// Видимость Изображения
        /// </summary>
        public bool ImageVisible { get; set; }

        /// <summary>
        /// Изображение
        /// </summary>
        public Image Image { get; set; }

        /// <summary>
        /// Смещение изображения от крайней точки ползунка
        /// </summary>
        public Point ImageOffset { get; set; }

        /// <summary>
        /// Цвет Изображения
        /// </summary>
        public Color ImageColor { get; set; }

        /// <summary>
        /// Видимость надписей
        /// </summary>
        public Boolean Visible { get; set; }



        #endregion


        #region Constructor

        public UxThumbInfo()
        {
            Multiplier = 1;
            Offset = 0;
            FormatString = "{0}";

            EngineeringFormat = false;
            EngineeringFormatUnit = null;

            TrackBarItems = new UxTrackBarItemCollection();
            TextColor = Color.FromArgb(64, 64, 64);
            // Uses a pixel unit, so the size stays at 12 px regardless of DPI-dependent point
            // scaling.
            Font = new Font("Helvetica Neue eText Pro Light", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            TextVisible = true;

            TextBorderVisible = false;
            TextBackgroundColor = Color.FromArgb(240, 240, 240);

            ImageVisible = false;
            Image = null;
            ImageOffset = new Point(0, 0);
            ImageColor = Color.Gray;
            // Captions are hidden by default and must be enabled explicitly.
            Visible = false;

        }

        #endregion


        #region Public method

        /// <summary>
        /// Возвращает значение метки ползунка по индексу в коллекции пользовательских меток
        /// </summary>
        public object Tick2EditValue(int tick)
        {
            // Without custom items, ticks map linearly. For example, with Offset 10 and Multiplier
            // 0.5, tick 4 gives 12.
            if (TrackBarItems.Count == 0)
            {
                return Offset + tick * Multiplier;
            }
            else if (tick >= 0 && tick < TrackBarItems.Count)
            {
                return TrackBarItems[tick].EditValue;
            }

            // An out-of-range index into the custom items gives null.
            return null;
        }

        /// <summary>
        /// Возвращает индекс пользовательской метки
        /// </summary>
        public int EditValue2Tick(object editValue)
        {
            // The linear inverse applies only to double values. With Offset 10 and Multiplier 0.5,
            // an input of 12.2 rounds to tick 4.
            if (TrackBarItems.Count == 0 && editValue is double)
            {
                return (int)Math.Round(((double)editValue - Offset) / Multiplier);
            }

            if (TrackBarItems.Any(x => x.EditValue.Equals(editValue)))
            {
                return TrackBarItems.FindIndex(x => x.EditValue.Equals(editValue));
            }

            // Returns -1 when no custom item matches, or when no custom items exist and the value
            // is not a double.
            return -1;
        }


        /// <summary>
        /// Возвращает строковое значение пользовательской метки
        /// </summary>
        public String Tick2Text(int tick)
        {
            if (TrackBarItems.Count == 0)
            {
                // The cast cannot fail because with no custom items Tick2EditValue always returns
                // a boxed double.
                double valueShow = (Double)Tick2EditValue(tick);
                if (EngineeringFormat == true)
                {
                    return Formatter.ToEngineer(valueShow, EngineeringFormatUnit);
                }
                else
                {
                    return String.Format(FormatString, valueShow);
                }
            }
            else if (tick >= 0 && tick < TrackBarItems.Count)
            {
                return TrackBarItems[tick].Text;
            }

            return String.Empty;
        }

        #endregion
    }
}
