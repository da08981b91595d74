using EkipConnect.DataAnnotation.Attributes;
using System.ComponentModel;

namespace EkipConnect.Models.Breakers.Signalling
{
    /// <summary>
    /// List of the load signals.
    /// </summary>
    public enum LoadInputId
    {
        /// <summary>
        /// No signals assigned.
        /// </summary>
        [DescriptionResource("None", "Resources")]
        None = 0x00,

        /// <summary>
        /// Input 1 of accessory 4K.
        /// </summary>
        [Description("4K I1")]
        _4K_I01 = 0x8101,

        /// <summary>
        /// Input 2 of accessory 4K.
        /// </summary>
        [Description("4K I2")]
        _4K_I02 = 0x8102,

        /// <summary>
        /// Input 3 of accessory 4K.
        /// </summary>
        [Description("4K I3")]
        _4K_I03 = 0x8104,

        /// <summary>
        /// Input 4 of accessory 4K.
        /// </summary>
        [Description("4K I4")]
        _4K_I04 = 0x8108,

        /// <summary>
        /// Input 1.1  of accessory 2K.
        /// </summary>
        [Description("2K1 I11")]
        _2K1_I11 = 0x8601,

        /// <summary>
        /// Input 1.2 of accessory 2K.
        /// </summary>
        [Description("2K1 I12")]
        _2K1_I12 = 0x8602,

        /// <summary>
        /// Input 2.1 of accessory 2K.
        /// </summary>
        [Description("2K2 I21")]
        _2K2_I21 = 0x8610,

        /// <summary>
        /// Input 2.2 of accessory 2K.
        /// </summary>
        [Description("2K2 I22")]
        _2K2_I22 = 0x8620,

        /// <summary>
        /// Input 3.1 of accessory 2K.
        /// </summary>
        [Description("2K3 I31")]
        _2K3_I31 = 0x8701,

        /// <summary>
        /// Input 3.2 of accessory 2K.
        /// </summary>
        [Description("2K3 I32")]
        _2K3_I32 = 0x8702,

        /// <summary>
        /// Input 1.1 of accessory 10K.
        /// </summary>
        [Description("10K1 I11")]
        _10K1_I11 = 0x8201,

        /// <summary>
        /// Input 1.2 of accessory 10K.
        /// </summary>
        [Description("10K1 I12")]
        _10K1_I12 = 0x8202,

        /// <summary>
        /// Input 1.3 of accessory 10K.
        /// </summary>
        [Description("10K1 I13")]
        _10K1_I13 = 0x8204,

        /// <summary>
        /// Input 1.4 of accessory 10K.
        /// </summary>
        [Description("10K1 I14")]
        _10K1_I14 = 0x8208,

        /// <summary>
        /// Input 1.5 of accessory 10K.
        /// </summary>
        [Description("10K1 I15")]
        _10K1_I15 = 0x8210,

        /// <summary>
        /// Input 1.6 of accessory 10K.
        /// </summary>
        [Description("10K1 I16")]
        _10K1_I16 = 0x8220,

        /// <summary>
        /// Input 1.7 of accessory 10K.
        /// </summary>
        [Description("10K1 I17")]
        _10K1_I17 = 0x8240,

        /// <summary>
        /// Input 1.8 of accessory 10K.
        /// </summary>
        [Description("10K1 I18")]
        _10K1_I18 = 0x8280,

        /// <summary>
        /// Input 1.9 of accessory 10K.
        /// </summary>
        [Description("10K1 I19")]
        _10K1_I19 = 0x8301,

        /// <summary>
        /// Input 1.10 of accessory 10K.
        /// </summary>
        [Description("10K1 I110")]
        _10K1_I110 = 0x8302,

        /// <summary>
        /// Input 1.11 of accessory 10K.
        /// </summary>
        [Description("10K1 I111")]
        _10K1_I111 = 0x8304,

        /// <summary>
        /// Input 2.1 of accessory 10K.
        /// </summary>
        [Description("10K2 I21")]
        _10K2_I21 = 0x8308,

        /// <summary>
        /// Input 2.2 of accessory 10K.
        /// </summary>
        [Description("10K2 I22")]
        _10K2_I22 = 0x8310,

        /// <summary>
        /// Input 2.3 of accessory 10K.
        /// </summary>
        [Description("10K2 I23")]
        _10K2_I23 = 0x8320,

        /// <summary>
        /// Input 2.4 of accessory 10K.
        /// </summary>
        [Description("10K2 I24")]
        _10K2_I24 = 0x8340,

        /// <summary>
        /// Input 2.5 of accessory 10K.
        /// </summary>
        [Description("10K2 I25")]
        _10K2_I25 = 0x8380,

        /// <summary>
        /// Input 2.6 of accessory 10K.
        /// </summary>
        [Description("10K2 I26")]
        _10K2_I26 = 0x8401,

        /// <summary>
        /// Input 2.7 of accessory 10K.
        /// </summary>
        [Description("10K2 I27")]
        _10K2_I27 = 0x8402,

        /// <summary>
        /// Input 2.8 of accessory 10K.
        /// </summary>
        [Description("10K2 I28")]
        _10K2_I28 = 0x8404,

        /// <summary>
        /// Input 2.9 of accessory 10K.
        /// </summary>
        [Description("10K2 I29")]
        _10K2_I29 = 0x8408,

        /// <summary>
        /// Input 2.10 of accessory 10K.
        /// </summary>
        [Description("10K2 I210")]
        _10K2_I210 = 0x8410,

        /// <summary>
        /// Input 2.11 of accessory 10K.
        /// </summary>
        [Description("10K2 I211")]
        _10K2_I211 = 0x8420,

        /// <summary>
        /// Input 3.1 of accessory 10K.
        /// </summary>
        [Description("10K3 I31")]
        _10K3_I31 = 0x8440,

        /// <summary>
        /// Input 3.2 of accessory 10K.
        /// </summary>
        [Description("10K3 I32")]
        _10K3_I32 = 0x8480,

        /// <summary>
        /// Input 3.3 of accessory 10K.
        /// </summary>
        [Description("10K3 I33")]
        _10K3_I33 = 0x8501,

        /// <summary>
        /// Input 3.4 of accessory 10K.
        /// </summary>
        [Description("10K3 I34")]
        _10K3_I34 = 0x8502,

        /// <summary>
        /// Input 3.5 of accessory 10K.
        /// </summary>
        [Description("10K3 I35")]
        _10K3_I35 = 0x8504,

        /// <summary>
        /// Input 3.6 of accessory 10K.
        /// </summary>
        [Description("10K3 I36")]
        _10K3_I36 = 0x8508,

        /// <summary>
        /// Input 3.7 of accessory 10K.
        /// </summary>
        [Description("10K3 I37")]
        _10K3_I37 = 0x8510,

        /// <summary>
        /// Input 3.8 of accessory 10K.
        /// </summary>
        [Description("10K3 I38")]
        _10K3_I38 = 0x8520,

        /// <summary>
        /// Input 3.9 of accessory 10K.
        /// </summary>
        [Description("10K3 I39")]
        _10K3_I39 = 0x8540,

        /// <summary>
        /// Input 3.10 of accessory 10K.
        /// </summary>
        [Description("10K3 I310")]
        _10K3_I310 = 0x8580
    }
}
