/*
 * Lists measured electrical quantities. Each member carries a DescriptionResource key in the
 * ResourcesM4M set, and most members also carry a Unit string, so one enum value holds both its
 * number and its metadata. Numbering starts at V1 = 1 and each later member takes the next integer
 * implicitly, up to Input6 = 116. Unknown is pinned to 0, which makes it default(ObisMeasure). The
 * members run in blocks: voltages, currents, THD percentages, instantaneous power, power factor,
 * total energy, tariff energy, per-phase energy and input counters. Twelve named measures, plus
 * Unknown, have no Unit attribute.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Only V1 and Unknown have explicit values, so inserting or reordering a member renumbers
    /// everything after it. For example, adding a member before PImportTot moves PImportTot from 21
    /// to 22. A member written after Unknown would take 1 and share its value with V1, so new
    /// members belong before Unknown or need an explicit value.
    /// </summary>
    public enum ObisMeasure
    {
        /// <summary>
        /// The phase voltages V1 to V3 take 1 to 3. Their description keys use L1 to L3 rather than
        /// the bare digits in the member names.
        /// </summary>
        [Unit("V"), DescriptionResource("VoltageL1", "ResourcesM4M")]
        V1 = 1,
        [Unit("V"), DescriptionResource("VoltageL2", "ResourcesM4M")]
        V2,
        [Unit("V"), DescriptionResource("VoltageL3", "ResourcesM4M")]
        V3,
        /// <summary>
        /// The line-to-line voltages V12, V23 and V31 take 4 to 6, with keys VoltageL1L2,
        /// VoltageL2L3 and VoltageL3L1.
        /// </summary>
        [Unit("V"), DescriptionResource("VoltageL1L2", "ResourcesM4M")]
        V12,
        [Unit("V"), DescriptionResource("VoltageL2L3", "ResourcesM4M")]
        V23,
        [Unit("V"), DescriptionResource("VoltageL3L1", "ResourcesM4M")]
        V31,
        /// <summary>
        /// The currents I1 to I3 take 7 to 9, and the neutral current In takes 10. Its key is
        /// CurrentN, not a name built from In.
        /// </summary>
        [Unit("A"), DescriptionResource("CurrentL1", "ResourcesM4M")]
        I1,
        [Unit("A"), DescriptionResource("CurrentL2", "ResourcesM4M")]
        I2,
        [Unit("A"), DescriptionResource("CurrentL3", "ResourcesM4M")]
        I3,
        [Unit("A"), DescriptionResource("CurrentN", "ResourcesM4M")]
        In,
        /// <summary>
        /// The ten THD members, 11 to 20, mirror the six voltage and four current members above in
        /// the same order, and all use the % unit.
        /// </summary>
        [Unit("%"), DescriptionResource("THDVoltageL1", "ResourcesM4M")]
        THD_V1,
        [Unit("%"), DescriptionResource("THDVoltageL2", "ResourcesM4M")]
        THD_V2,
        [Unit("%"), DescriptionResource("THDVoltageL3", "ResourcesM4M")]
        THD_V3,
        [Unit("%"), DescriptionResource("THDVoltageL1L2", "ResourcesM4M")]
        THD_V12,
        [Unit("%"), DescriptionResource("THDVoltageL2L3", "ResourcesM4M")]
        THD_V23,
        [Unit("%"), DescriptionResource("THDVoltageL3L1", "ResourcesM4M")]
        THD_V31,
        [Unit("%"), DescriptionResource("THDCurrentL1", "ResourcesM4M")]
        THD_I1,
        [Unit("%"), DescriptionResource("THDCurrentL2", "ResourcesM4M")]
        THD_I2,
        [Unit("%"), DescriptionResource("THDCurrentL3", "ResourcesM4M")]
        THD_I3,
        [Unit("%"), DescriptionResource("THDCurrentN", "ResourcesM4M")]
        THD_In,
        /// <summary>
        /// Active power spans 21 to 28. The import and export totals come first, then per-phase
        /// export before per-phase import, so P1Export = 23 while P1Import = 26.
        /// </summary>
        [Unit("W"), DescriptionResource("ActivePowerImportTotal", "ResourcesM4M")]
        PImportTot,
        [Unit("W"), DescriptionResource("ActivePowerExportTotal", "ResourcesM4M")]
        PExportTot,
        [Unit("W"), DescriptionResource("ActivePowerExportL1", "ResourcesM4M")]
        P1Export,
        [Unit("W"), DescriptionResource("ActivePowerExportL2", "ResourcesM4M")]
        P2Export,
        [Unit("W"), DescriptionResource("ActivePowerExportL3", "ResourcesM4M")]
        P3Export,
        [Unit("W"), DescriptionResource("ActivePowerImportL1", "ResourcesM4M")]
        P1Import,
        [Unit("W"), DescriptionResource("ActivePowerImportL2", "ResourcesM4M")]
        P2Import,
        [Unit("W"), DescriptionResource("ActivePowerImportL3", "ResourcesM4M")]
        P3Import,
        /// <summary>
        /// Reactive power repeats the active-power layout at 29 to 36 with unit VAR, so Q1Export =
        /// 31 and Q1Import = 34.
        /// </summary>
        [Unit("VAR"), DescriptionResource("ReactivePowerImportTotal", "ResourcesM4M")]
        QImportTot,
        [Unit("VAR"), DescriptionResource("ReactivePowerExportTotal", "ResourcesM4M")]
        QExportTot,
        [Unit("VAR"), DescriptionResource("ReactivePowerExportL1", "ResourcesM4M")]
        Q1Export,
        [Unit("VAR"), DescriptionResource("ReactivePowerExportL2", "ResourcesM4M")]
        Q2Export,
        [Unit("VAR"), DescriptionResource("ReactivePowerExportL3", "ResourcesM4M")]
        Q3Export,
        [Unit("VAR"), DescriptionResource("ReactivePowerImportL1", "ResourcesM4M")]
        Q1Import,
        [Unit("VAR"), DescriptionResource("ReactivePowerImportL2", "ResourcesM4M")]
        Q2Import,
        [Unit("VAR"), DescriptionResource("ReactivePowerImportL3", "ResourcesM4M")]
        Q3Import,
        /// <summary>
        /// Apparent power repeats the same layout again at 37 to 44 with unit VA, so S1Export = 39
        /// and S1Import = 42.
        /// </summary>
        [Unit("VA"), DescriptionResource("ApparentPowerImportTotal", "ResourcesM4M")]
        SImportTot,
        [Unit("VA"), DescriptionResource("ApparentPowerExportTotal", "ResourcesM4M")]
        SExportTot,
        [Unit("VA"), DescriptionResource("ApparentPowerExportL1", "ResourcesM4M")]
        S1Export,
        [Unit("VA"), DescriptionResource("ApparentPowerExportL2", "ResourcesM4M")]
        S2Export,
        [Unit("VA"), DescriptionResource("ApparentPowerExportL3", "ResourcesM4M")]
        S3Export,
        [Unit("VA"), DescriptionResource("ApparentPowerImportL1", "ResourcesM4M")]
        S1Import,
        [Unit("VA"), DescriptionResource("ApparentPowerImportL2", "ResourcesM4M")]
        S2Import,
        [Unit("VA"), DescriptionResource("ApparentPowerImportL3", "ResourcesM4M")]
        S3Import,
        /// <summary>
        /// The power factor members CosFiTot to CosFi3 (45 to 48) have no Unit attribute; power
        /// factor is a dimensionless ratio.
        /// </summary>
        [DescriptionResource("PowerFactorTotal", "ResourcesM4M")]
        CosFiTot,
        [DescriptionResource("PowerFactorL1", "ResourcesM4M")]
        CosFi1,
        [DescriptionResource("PowerFactorL2", "ResourcesM4M")]
        CosFi2,
        [DescriptionResource("PowerFactorL3", "ResourcesM4M")]
        CosFi3,
        /// <summary>
        /// Total energies occupy 49 to 57 as an import, export, net triple for each quantity: Wh
        /// for active, VARh for reactive and VAh for apparent.
        /// </summary>
        [Unit("Wh"), DescriptionResource("ActiveEnergyImportTotal", "ResourcesM4M")]
        PEnImportTot,
        [Unit("Wh"), DescriptionResource("ActiveEnergyExportTotal", "ResourcesM4M")]
        PEnExportTot,
        [Unit("Wh"), DescriptionResource("ActiveEnergyNetTotal", "ResourcesM4M")]
        PEnNetTot,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyImportTotal", "ResourcesM4M")]
        QEnImportTot,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyExportTotal", "ResourcesM4M")]
        QEnExportTot,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyNetTotal", "ResourcesM4M")]
        QEnNetTot,
        [Unit("VAh"), DescriptionResource("ApparentEnergyImportTotal", "ResourcesM4M")]
        SEnImportTot,
        [Unit("VAh"), DescriptionResource("ApparentEnergyExportTotal", "ResourcesM4M")]
        SEnExportTot,
        [Unit("VAh"), DescriptionResource("ApparentEnergyNetTotal", "ResourcesM4M")]
        SEnNetTot,
        /// <summary>
        /// PEnImportTotCO2 = 58 and PEnImportTotCurrency = 59 carry only a description key, with no
        /// Unit attribute.
        /// </summary>
        [DescriptionResource("ActiveEnergyImportTotalCO2", "ResourcesM4M")]
        PEnImportTotCO2,
        [DescriptionResource("ActiveEnergyImportTotalCurrency", "ResourcesM4M")]
        PEnImportTotCurrency,
        /// <summary>
        /// There are six active import tariff members at 60 to 65. Tariff n sits at 59 + n, so
        /// PEnImportTariff3 = 62.
        /// </summary>
        [Unit("Wh"), DescriptionResource("ActiveEnergyImportTariff1", "ResourcesM4M")]
        PEnImportTariff1,
        [Unit("Wh"), DescriptionResource("ActiveEnergyImportTariff2", "ResourcesM4M")]
        PEnImportTariff2,
        [Unit("Wh"), DescriptionResource("ActiveEnergyImportTariff3", "ResourcesM4M")]
        PEnImportTariff3,
        [Unit("Wh"), DescriptionResource("ActiveEnergyImportTariff4", "ResourcesM4M")]
        PEnImportTariff4,
        [Unit("Wh"), DescriptionResource("ActiveEnergyImportTariff5", "ResourcesM4M")]
        PEnImportTariff5,
        [Unit("Wh"), DescriptionResource("ActiveEnergyImportTariff6", "ResourcesM4M")]
        PEnImportTariff6,
        /// <summary>
        /// The active export tariffs follow at 66 to 71, so tariff n is 65 + n.
        /// </summary>
        [Unit("Wh"), DescriptionResource("ActiveEnergyExportTariff1", "ResourcesM4M")]
        PEnExportTariff1,
        [Unit("Wh"), DescriptionResource("ActiveEnergyExportTariff2", "ResourcesM4M")]
        PEnExportTariff2,
        [Unit("Wh"), DescriptionResource("ActiveEnergyExportTariff3", "ResourcesM4M")]
        PEnExportTariff3,
        [Unit("Wh"), DescriptionResource("ActiveEnergyExportTariff4", "ResourcesM4M")]
        PEnExportTariff4,
        [Unit("Wh"), DescriptionResource("ActiveEnergyExportTariff5", "ResourcesM4M")]
        PEnExportTariff5,
        [Unit("Wh"), DescriptionResource("ActiveEnergyExportTariff6", "ResourcesM4M")]
        PEnExportTariff6,
        /// <summary>
        /// The reactive import tariffs are 72 to 77 (71 + n), all in VARh.
        /// </summary>
        [Unit("VARh"), DescriptionResource("ReactiveEnergyImportTariff1", "ResourcesM4M")]
        QEnImportTariff1,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyImportTariff2", "ResourcesM4M")]
        QEnImportTariff2,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyImportTariff3", "ResourcesM4M")]
        QEnImportTariff3,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyImportTariff4", "ResourcesM4M")]
        QEnImportTariff4,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyImportTariff5", "ResourcesM4M")]
        QEnImportTariff5,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyImportTariff6", "ResourcesM4M")]
        QEnImportTariff6,
        /// <summary>
        /// The reactive export tariffs are 78 to 83 (77 + n), so QEnExportTariff6 = 83 closes the
        /// tariff block.
        /// </summary>
        [Unit("VARh"), DescriptionResource("ReactiveEnergyExportTariff1", "ResourcesM4M")]
        QEnExportTariff1,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyExportTariff2", "ResourcesM4M")]
        QEnExportTariff2,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyExportTariff3", "ResourcesM4M")]
        QEnExportTariff3,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyExportTariff4", "ResourcesM4M")]
        QEnExportTariff4,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyExportTariff5", "ResourcesM4M")]
        QEnExportTariff5,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyExportTariff6", "ResourcesM4M")]
        QEnExportTariff6,
        /// <summary>
        /// Per-phase active energy runs import 84 to 86, export 87 to 89 and net 90 to 92, each
        /// ordered L1, L2, L3.
        /// </summary>
        [Unit("Wh"), DescriptionResource("ActiveEnergyImportL1", "ResourcesM4M")]
        PEn1Import,
        [Unit("Wh"), DescriptionResource("ActiveEnergyImportL2", "ResourcesM4M")]
        PEn2Import,
        [Unit("Wh"), DescriptionResource("ActiveEnergyImportL3", "ResourcesM4M")]
        PEn3Import,
        [Unit("Wh"), DescriptionResource("ActiveEnergyExportL1", "ResourcesM4M")]
        PEn1Export,
        [Unit("Wh"), DescriptionResource("ActiveEnergyExportL2", "ResourcesM4M")]
        PEn2Export,
        [Unit("Wh"), DescriptionResource("ActiveEnergyExportL3", "ResourcesM4M")]
        PEn3Export,
        [Unit("Wh"), DescriptionResource("ActiveEnergyNetL1", "ResourcesM4M")]
        PEn1Net,
        [Unit("Wh"), DescriptionResource("ActiveEnergyNetL2", "ResourcesM4M")]
        PEn2Net,
        [Unit("Wh"), DescriptionResource("ActiveEnergyNetL3", "ResourcesM4M")]
        PEn3Net,
        /// <summary>
        /// Per-phase reactive energy keeps the same import, export, net order at 93 to 101, in
        /// VARh.
        /// </summary>
        [Unit("VARh"), DescriptionResource("ReactiveEnergyImportL1", "ResourcesM4M")]
        QEn1Import,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyImportL2", "ResourcesM4M")]
        QEn2Import,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyImportL3", "ResourcesM4M")]
        QEn3Import,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyExportL1", "ResourcesM4M")]
        QEn1Export,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyExportL2", "ResourcesM4M")]
        QEn2Export,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyExportL3", "ResourcesM4M")]
        QEn3Export,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyNetL1", "ResourcesM4M")]
        QEn1Net,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyNetL2", "ResourcesM4M")]
        QEn2Net,
        [Unit("VARh"), DescriptionResource("ReactiveEnergyNetL3", "ResourcesM4M")]
        QEn3Net,
        /// <summary>
        /// Per-phase apparent energy fills 102 to 110 in the same order, in VAh.
        /// </summary>
        [Unit("VAh"), DescriptionResource("ApparentEnergyImportL1", "ResourcesM4M")]
        SEn1Import,
        [Unit("VAh"), DescriptionResource("ApparentEnergyImportL2", "ResourcesM4M")]
        SEn2Import,
        [Unit("VAh"), DescriptionResource("ApparentEnergyImportL3", "ResourcesM4M")]
        SEn3Import,
        [Unit("VAh"), DescriptionResource("ApparentEnergyExportL1", "ResourcesM4M")]
        SEn1Export,
        [Unit("VAh"), DescriptionResource("ApparentEnergyExportL2", "ResourcesM4M")]
        SEn2Export,
        [Unit("VAh"), DescriptionResource("ApparentEnergyExportL3", "ResourcesM4M")]
        SEn3Export,
        [Unit("VAh"), DescriptionResource("ApparentEnergyNetL1", "ResourcesM4M")]
        SEn1Net,
        [Unit("VAh"), DescriptionResource("ApparentEnergyNetL2", "ResourcesM4M")]
        SEn2Net,
        [Unit("VAh"), DescriptionResource("ApparentEnergyNetL3", "ResourcesM4M")]
        SEn3Net,
        /// <summary>
        /// The input counters Input1 to Input6 take 111 to 116 and carry no Unit attribute.
        /// </summary>
        [DescriptionResource("Input1Counter", "ResourcesM4M")]
        Input1,
        [DescriptionResource("Input2Counter", "ResourcesM4M")]
        Input2,
        [DescriptionResource("Input3Counter", "ResourcesM4M")]
        Input3,
        [DescriptionResource("Input4Counter", "ResourcesM4M")]
        Input4,
        [DescriptionResource("Input5Counter", "ResourcesM4M")]
        Input5,
        [DescriptionResource("Input6Counter", "ResourcesM4M")]
        Input6,
        /// <summary>
        /// Unknown has no attributes and is the value of any ObisMeasure left uninitialised. It
        /// sits last but equals 0, so it does not continue the sequence.
        /// </summary>
        Unknown = 0
    }
}
