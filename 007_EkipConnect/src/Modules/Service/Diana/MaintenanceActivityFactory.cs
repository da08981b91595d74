/*
 * Static checklists of maintenance steps, grouped into five MaintenanceActivity sections. Each
 * section lists ActivityItem entries that pair a localized description with a BreakerType mask
 * naming the breaker types the step applies to. The masks are built with bitwise OR, AND and
 * complement on BreakerType members, mostly starting from the ALL constant and clearing the types
 * a step does not cover. Every section is a static readonly field created once during static
 * initialization. No field depends on another except through the compile-time constant ALL, so
 * their textual order carries no requirement.
 */
using EkipConnect.Resources.Localization;
using EkipConnect.Models.Service.Diana;

namespace EkipConnect.Modules.Service.Diana
{
    public static class MaintenanceActivityFactory
    {
        /// <summary>
        /// Shared, settable breaker type held at class level. The activity lists do not depend on
        /// it, because their masks are fixed at initialization and setting this property leaves
        /// them unchanged.
        /// </summary>
        public static BreakerType BreakerType { get; set; }

        /// <summary>
        /// Union of the 15 breaker types these checklists cover. As a const it is folded into each
        /// use at compile time. Most items below start from it and clear members with &amp; ~(...).
        /// </summary>
        private const BreakerType ALL = 
            BreakerType.XT7 | BreakerType.E1dot2 | BreakerType.E2dot2 | BreakerType.E4dot2 | BreakerType.E6dot2 | BreakerType.E1 | 
            BreakerType.E2 | BreakerType.E3 | BreakerType.E4 | BreakerType.E6 | BreakerType.EntelliguardT | BreakerType.Entelliguard1 | 
            BreakerType.Entelliguard2 | BreakerType.Entelliguard3 | BreakerType.Entelliguard2_5;

        /// <summary>
        /// Readonly stops the field from being replaced, but not the MaintenanceActivity or its
        /// collection from being changed, and this one instance is shared by every caller. The
        /// ActivityCollection = { ... } form does not assign a new collection: it calls Add, in the
        /// order written, on the collection the constructor already created, so that collection
        /// must exist once the constructor returns.
        /// </summary>
        public static readonly MaintenanceActivity DeviceControlNotes = new MaintenanceActivity()
        {
            Name = DianaLocals.DeviceControl,
            ActivityCollection =
            {
                new ActivityItem
                {
                    // Description and Name values are read once, when the class is first
                    // initialized, and the stored values stay as they were at that moment.
                    Description = DianaLocals.Functionality,
                    ValidIfBreakerType = ALL
                },
                new ActivityItem
                {
                    Description = DianaLocals.ScrewsTightening,
                    ValidIfBreakerType = ALL
                },
                new ActivityItem
                {
                    Description = DianaLocals.BlockageOfPositions,
                    ValidIfBreakerType = ALL
                },
            }
        };

        /// <summary>
        /// Both steps apply to every type in ALL.
        /// </summary>
        public static readonly MaintenanceActivity ArchingChambersNotes = new MaintenanceActivity()
        {
            Name = DianaLocals.ArchingChambers,
            ActivityCollection =
            {
                new ActivityItem
                {
                    Description = DianaLocals.DustCleaning,
                    ValidIfBreakerType = ALL
                },
                new ActivityItem
                {
                    Description = DianaLocals.InspectionInsulatingParts,
                    ValidIfBreakerType = ALL
                },
            }
        };


        /// <summary>
        /// Masks here remove types in two tiers. Assuming each member is its own bit, ALL &amp;
        /// ~(XT7 | E1dot2) keeps the other 13 types, so ANDing it with E2 gives E2 (nonzero, the
        /// step applies) while ANDing it with XT7 gives zero. The alignment, sequence and pressure
        /// steps also clear the five Entelliguard types, leaving 8: E2dot2, E4dot2, E6dot2, E1, E2,
        /// E3, E4 and E6.
        /// </summary>
        public static readonly MaintenanceActivity ContactsNotes = new MaintenanceActivity()
        {
            Name = DianaLocals.Contacts,
            ActivityCollection =
            {
                new ActivityItem
                {
                    // The first four contact steps (cleaning, erosion removal, degree of use,
                    // oxidation) share the 13-type mask that drops only XT7 and E1dot2.
                    Description = DianaLocals.Cleaning,
                    ValidIfBreakerType = ALL & ~(BreakerType.XT7 | BreakerType.E1dot2)
                },
                new ActivityItem
                {
                    Description = DianaLocals.RemovalContactErosion,
                    ValidIfBreakerType = ALL & ~(BreakerType.XT7 | BreakerType.E1dot2)
                },
                new ActivityItem
                {
                    Description = DianaLocals.VerificationDegreeOfUse,
                    ValidIfBreakerType = ALL & ~(BreakerType.XT7 | BreakerType.E1dot2)
                },
                new ActivityItem
                {
                    Description = DianaLocals.VerificationOfOxidation,
                    ValidIfBreakerType = ALL & ~(BreakerType.XT7 | BreakerType.E1dot2)
                },
                new ActivityItem
                {
                    Description = DianaLocals.VerificationOfAlignment,
                    ValidIfBreakerType = ALL & ~(
                        BreakerType.XT7 | BreakerType.E1dot2 | BreakerType.EntelliguardT | BreakerType.Entelliguard1 | BreakerType.Entelliguard2 | BreakerType.Entelliguard3 | BreakerType.Entelliguard2_5)
                },
                new ActivityItem
                {
                    Description = DianaLocals.RestorationOfAlignment,
                    ValidIfBreakerType = ALL & ~(
                        BreakerType.XT7 | BreakerType.E1dot2 | BreakerType.EntelliguardT | BreakerType.Entelliguard1 | BreakerType.Entelliguard2 | BreakerType.Entelliguard3 | BreakerType.Entelliguard2_5)
                },
                new ActivityItem
                {
                    Description = DianaLocals.VerificationOfSequence,
                    ValidIfBreakerType = ALL & ~(
                        BreakerType.XT7 | BreakerType.E1dot2 | BreakerType.EntelliguardT | BreakerType.Entelliguard1 | BreakerType.Entelliguard2 | BreakerType.Entelliguard3 | BreakerType.Entelliguard2_5)
                },
                new ActivityItem
                {
                    Description = DianaLocals.VerificationOfPressure,
                    ValidIfBreakerType = ALL & ~(
                        BreakerType.XT7 | BreakerType.E1dot2 | BreakerType.EntelliguardT | BreakerType.Entelliguard1 | BreakerType.Entelliguard2 | BreakerType.Entelliguard3 | BreakerType.Entelliguard2_5)
                }
            }
        };

        /// <summary>
        /// Nine steps use ALL unchanged. Only the last, sensor chain connection, drops XT7 and
        /// E1dot2, the same mask as the first contact steps.
        /// </summary>
        public static readonly MaintenanceActivity ChecksNotes = new MaintenanceActivity()
        {
            Name = DianaLocals.MechanicalChecks,
            ActivityCollection =
            {
                new ActivityItem
                {
                    // Add is called in the order the items are written, so moving an entry here
                    // changes the order in which the steps are added.
                    Description = DianaLocals.CleaningDetergent,
                    ValidIfBreakerType = ALL
                },
                new ActivityItem
                {
                    Description = DianaLocals.ClosingSpringFunc,
                    ValidIfBreakerType = ALL
                },
                new ActivityItem
                {
                    Description = DianaLocals.YOFunc,
                    ValidIfBreakerType = ALL
                },
                new ActivityItem
                {
                    Description = DianaLocals.YCFunc,
                    ValidIfBreakerType = ALL
                },
                new ActivityItem
                {
                    Description = DianaLocals.YUFunc,
                    ValidIfBreakerType = ALL
                },
                new ActivityItem
                {
                    Description = DianaLocals.SpringCharging,
                    ValidIfBreakerType = ALL
                },
                new ActivityItem
                {
                    Description = DianaLocals.OpeningTest,
                    ValidIfBreakerType = ALL
                },
                new ActivityItem
                {
                    Description = DianaLocals.TripTest,
                    ValidIfBreakerType = ALL
                },
                new ActivityItem
                {
                    Description = DianaLocals.LubrificationGrease,
                    ValidIfBreakerType = ALL
                },
                new ActivityItem
                {
                    Description = DianaLocals.SensorChainConnection,
                    ValidIfBreakerType = ALL & ~(BreakerType.XT7 | BreakerType.E1dot2)
                },
            }
        };


        /// <summary>
        /// Every item here lists all 15 types member by member rather than using ALL. The result
        /// equals ALL today, but a type later added to ALL would not reach these four steps unless
        /// it is also added to each list.
        /// </summary>
        public static readonly MaintenanceActivity FinalInspection = new MaintenanceActivity()
        {
            Name = DianaLocals.FinalInspection,
            ActivityCollection =
            {
                new ActivityItem
                {
                    // The trailing comma after the mask is allowed in an object initializer and
                    // has no effect.
                    Description = DianaLocals.ExternalCleaning,
                    ValidIfBreakerType =  BreakerType.XT7 | BreakerType.E1dot2 | BreakerType.E2dot2 |
                                          BreakerType.E4dot2 | BreakerType.E6dot2 | BreakerType.E1 | BreakerType.E2 | BreakerType.E3 |
                                          BreakerType.E4 | BreakerType.E6 | BreakerType.EntelliguardT | BreakerType.Entelliguard1 | BreakerType.Entelliguard2 | BreakerType.Entelliguard3 |
                                          BreakerType.Entelliguard2_5,
                },
                new ActivityItem
                {
                    Description = DianaLocals.RemovalOfDustAndGrease,
                    ValidIfBreakerType =  BreakerType.XT7 | BreakerType.E1dot2 | BreakerType.E2dot2 |
                                          BreakerType.E4dot2 | BreakerType.E6dot2 | BreakerType.E1 | BreakerType.E2 | BreakerType.E3 |
                                          BreakerType.E4 | BreakerType.E6 | BreakerType.EntelliguardT | BreakerType.Entelliguard1 | BreakerType.Entelliguard2 | BreakerType.Entelliguard3 |
                                          BreakerType.Entelliguard2_5,
                },
                new ActivityItem
                {
                    Description = DianaLocals.ApplicationOfVaseline,
                    ValidIfBreakerType =  BreakerType.XT7 | BreakerType.E1dot2 | BreakerType.E2dot2 |
                                          BreakerType.E4dot2 | BreakerType.E6dot2 | BreakerType.E1 | BreakerType.E2 | BreakerType.E3 |
                                          BreakerType.E4 | BreakerType.E6 | BreakerType.EntelliguardT | BreakerType.Entelliguard1 | BreakerType.Entelliguard2 | BreakerType.Entelliguard3 |
                                          BreakerType.Entelliguard2_5,
                },
                new ActivityItem
                {
                    Description = DianaLocals.ApplicationOfGrease,
                    ValidIfBreakerType =  BreakerType.XT7 | BreakerType.E1dot2 | BreakerType.E2dot2 |
                                          BreakerType.E4dot2 | BreakerType.E6dot2 | BreakerType.E1 | BreakerType.E2 | BreakerType.E3 |
                                          BreakerType.E4 | BreakerType.E6 | BreakerType.EntelliguardT | BreakerType.Entelliguard1 | BreakerType.Entelliguard2 | BreakerType.Entelliguard3 |
                                          BreakerType.Entelliguard2_5,
                },
            }
        };

    }
}
