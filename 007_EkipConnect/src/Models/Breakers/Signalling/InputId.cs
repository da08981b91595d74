using EkipConnect.DataAnnotation.Attributes;
using System.ComponentModel;

namespace EkipConnect.Models.Breakers.Signalling
{
    /// <summary>
    /// List of the available input signal for custom logic.
    /// </summary>
    public enum InputId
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
        _4K_I01 = 0xA801,

        /// <summary>
        /// Input 2 of accessory 4K.
        /// </summary>
        [Description("4K I2")]
        _4K_I02 = 0xA802,

        /// <summary>
        /// Input 3 of accessory 4K.
        /// </summary>
        [Description("4K I3")]
        _4K_I03 = 0xA804,

        /// <summary>
        /// Input 4 of accessory 4K.
        /// </summary>
        [Description("4K I4")]
        _4K_I04 = 0xA808,

        /// <summary>
        /// Input 1.1 of accessory 2K.
        /// </summary>
        [Description("2K1 I11")]
        _2K1_I11 = 0xAD01,

        /// <summary>
        /// Input 1.2 of accessory 2K.
        /// </summary>
        [Description("2K1 I12")]
        _2K1_I12 = 0xAD02,

        /// <summary>
        /// Input 2.1 of accessory 2K.
        /// </summary>
        [Description("2K2 I21")]
        _2K2_I21 = 0xAD10,

        /// <summary>
        /// Input 2.2 of accessory 2K.
        /// </summary>
        [Description("2K2 I22")]
        _2K2_I22 = 0xAD20,

        /// <summary>
        /// Input 3.1 of accessory 2K.
        /// </summary>
        [Description("2K3 I31")]
        _2K3_I31 = 0xAE01,

        /// <summary>
        /// Input 3.2 of accessory 2K.
        /// </summary>
        [Description("2K3 I32")]
        _2K3_I32 = 0xAE02,

        /// <summary>
        /// Input 1.1 of accessory 10K.
        /// </summary>
        [Description("10K1 I11")]
        _10K1_I11 = 0xA901,

        /// <summary>
        /// Input 1.2 of accessory 10K.
        /// </summary>
        [Description("10K1 I12")]
        _10K1_I12 = 0xA902,

        /// <summary>
        /// Input 1.3 of accessory 10K.
        /// </summary>
        [Description("10K1 I13")]
        _10K1_I13 = 0xA904,

        /// <summary>
        /// Input 1.4 of accessory 10K.
        /// </summary>
        [Description("10K1 I14")]
        _10K1_I14 = 0xA908,

        /// <summary>
        /// Input 1.5 of accessory 10K.
        /// </summary>
        [Description("10K1 I15")]
        _10K1_I15 = 0xA910,

        /// <summary>
        /// Input 1.6 of accessory 10K.
        /// </summary>
        [Description("10K1 I16")]
        _10K1_I16 = 0xA920,

        /// <summary>
        /// Input 1.7 of accessory 10K.
        /// </summary>
        [Description("10K1 I17")]
        _10K1_I17 = 0xA940,

        /// <summary>
        /// Input 1.8 of accessory 10K.
        /// </summary>
        [Description("10K1 I18")]
        _10K1_I18 = 0xA980,

        /// <summary>
        /// Input 1.9 of accessory 10K.
        /// </summary>
        [Description("10K1 I19")]
        _10K1_I19 = 0xAA01,

        /// <summary>
        /// Input 1.10 of accessory 10K.
        /// </summary>
        [Description("10K1 I110")]
        _10K1_I110 = 0xAA02,

        /// <summary>
        /// Input 1.11 of accessory 10K.
        /// </summary>
        [Description("10K1 I111")]
        _10K1_I111 = 0xAA04,

        /// <summary>
        /// Input 2.1 of accessory 10K.
        /// </summary>
        [Description("10K2 I21")]
        _10K2_I21 = 0xAA08,

        /// <summary>
        /// Input 2.2 of accessory 10K.
        /// </summary>
        [Description("10K2 I22")]
        _10K2_I22 = 0xAA10,

        /// <summary>
        /// Input 2.3 of accessory 10K.
        /// </summary>
        [Description("10K2 I23")]
        _10K2_I23 = 0xAA20,

        /// <summary>
        /// Input 2.4 of accessory 10K.
        /// </summary>
        [Description("10K2 I24")]
        _10K2_I24 = 0xAA40,

        /// <summary>
        /// Input 2.5 of accessory 10K.
        /// </summary>
        [Description("10K2 I25")]
        _10K2_I25 = 0xAA80,

        /// <summary>
        /// Input 2.6 of accessory 10K.
        /// </summary>
        [Description("10K2 I26")]
        _10K2_I26 = 0xAB01,

        /// <summary>
        /// Input 2.7 of accessory 10K.
        /// </summary>
        [Description("10K2 I27")]
        _10K2_I27 = 0xAB02,

        /// <summary>
        /// Input 2.8 of accessory 10K.
        /// </summary>
        [Description("10K2 I28")]
        _10K2_I28 = 0xAB04,

        /// <summary>
        /// Input 2.9 of accessory 10K.
        /// </summary>
        [Description("10K2 I29")]
        _10K2_I29 = 0xAB08,

        /// <summary>
        /// Input 2.10 of accessory 10K.
        /// </summary>
        [Description("10K2 I210")]
        _10K2_I210 = 0xAB10,

        /// <summary>
        /// Input 2.11 of accessory 10K.
        /// </summary>
        [Description("10K2 I211")]
        _10K2_I211 = 0xAB20,

        /// <summary>
        /// Input 3.1 of accessory 10K.
        /// </summary>
        [Description("10K3 I31")]
        _10K3_I31 = 0xAB40,

        /// <summary>
        /// Input 3.2 of accessory 10K.
        /// </summary>
        [Description("10K3 I32")]
        _10K3_I32 = 0xAB80,

        /// <summary>
        /// Input 3.3 of accessory 10K.
        /// </summary>
        [Description("10K3 I33")]
        _10K3_I33 = 0xAC01,

        /// <summary>
        /// Input 3.4 of accessory 10K.
        /// </summary>
        [Description("10K3 I34")]
        _10K3_I34 = 0xAC02,

        /// <summary>
        /// Input 3.5 of accessory 10K.
        /// </summary>
        [Description("10K3 I35")]
        _10K3_I35 = 0xAC04,

        /// <summary>
        /// Input 3.6 of accessory 10K.
        /// </summary>
        [Description("10K3 I36")]
        _10K3_I36 = 0xAC08,

        /// <summary>
        /// Input 3.7 of accessory 10K.
        /// </summary>
        [Description("10K3 I37")]
        _10K3_I37 = 0xAC10,

        /// <summary>
        /// Input 3.8 of accessory 10K.
        /// </summary>
        [Description("10K3 I38")]
        _10K3_I38 = 0xAC20,

        /// <summary>
        /// Input 3.9 of accessory 10K.
        /// </summary>
        [Description("10K3 I39")]
        _10K3_I39 = 0xAC40,

        /// <summary>
        /// Input 3.10 of accessory 10K.
        /// </summary>
        [Description("10K3 I310")]
        _10K3_I310 = 0xAC80,
    }
}
