/*
 * Holds two fixed catalogs of breaker parts, accessories and spare parts, for code that needs to
 * know which parts fit which breaker. Each catalog is a collection of rows. A row pairs a
 * localized name from DianaLocals with an optional variant text, a mask of BreakerType values it
 * applies to, and an AlgorithmType link. Both catalogs are built once, by the static constructor,
 * before any member of the class is first used. After that they are read through two static
 * properties whose setters only this class can call. A separate helper gives the largest quantity
 * allowed per component name, with no link to the catalog rows.
 */
using EkipConnect.Resources.Localization;
using System;

namespace EkipConnect.Models.Service.Diana
{
   /// <summary>
   /// Static, so there is one shared copy of each catalog for the whole process rather than one per
   /// caller.
   /// </summary>
   public static class ComponentManager
    {

        /// <summary>
        /// The runtime runs this constructor exactly once, on first access to any static member,
        /// and blocks other threads until it finishes. Callers therefore never see a null catalog.
        /// If building a row throws, for example because a DianaLocals lookup fails, the runtime
        /// wraps the error in a TypeInitializationException. Every later use of the class in the
        /// process then fails with that same exception.
        /// </summary>
        static ComponentManager()
        {
            // Neither init method reads the other's collection, so the two calls could run in
            // either order.
            initAccessories();
            // Called second only because it is listed second, since Spares does not depend on
            // Accessories.
            initSpares();
        }

        /// <summary>
        /// The accessory catalog, set only by initAccessories. The private setter stops outside
        /// code from swapping the collection reference. Rows appear in the order they are listed
        /// below.
        /// </summary>
        public static ComponentRowCollection Accessories { get; private set; } 
        /// <summary>
        /// The spare-part catalog, set only by initSpares. Unlike accessory rows, every spare row
        /// sets L3Only explicitly, and no spare row sets Type.
        /// </summary>
        public static ComponentRowCollection Spares { get; private set; }


        #region Init methods

        /// <summary>
        /// Builds the accessory catalog, grouped by component: opening, closing and second coils,
        /// releases, motors, contacts, trip units and Entelliguard parts. Most groups have one row
        /// per voltage or contact variant, so a Name repeats with a different Type. Rows for
        /// OperationCounter, Interlock and the Com entries leave Type unset. LinkedToAlgorithm is
        /// SBA for opening-coil and shunt-release rows and SBC for closing-coil rows. It is SMT for
        /// undervoltage and UVR rows, SMO for spring-charging-motor rows, and None elsewhere,
        /// except one shunt-release row set to SBC.
        /// </summary>
        private static void initAccessories()
        {
            // The collection initializer calls Add once per row in the listed order on a temporary
            // instance. Accessories is assigned only after the last row is added, so no reader can
            // see a partly filled catalog. Each ValidIfBreakerType joins BreakerType values with
            // the | operator into one mask. A row whose mask contains a given value lists that
            // breaker. For example, for E3, 10 of the 13 YO opening-coil rows contain it; 277V AC,
            // 415-440V AC and 480-500V AC do not. For XT7, 12 rows do, all but 440-480V AC. The
            // final MechanicalInterlock row lists all 15 values used here.
            Accessories = new ComponentRowCollection()
            {


            //Opening coil
            new ComponentRow(){ Name = DianaLocals.OpeningCoilYO, Type="24V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6 , LinkedToAlgorithm=AlgorithmType.SBA },
            new ComponentRow(){ Name = DianaLocals.OpeningCoilYO, Type="30V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.SBA  },
            new ComponentRow(){ Name = DianaLocals.OpeningCoilYO, Type="48V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.SBA   },
            new ComponentRow(){ Name = DianaLocals.OpeningCoilYO, Type="60V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6 , LinkedToAlgorithm=AlgorithmType.SBA  },
            new ComponentRow(){ Name = DianaLocals.OpeningCoilYO, Type="110-120V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6   , LinkedToAlgorithm=AlgorithmType.SBA},
            new ComponentRow(){ Name = DianaLocals.OpeningCoilYO, Type="120-127V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6   , LinkedToAlgorithm=AlgorithmType.SBA},
            new ComponentRow(){ Name = DianaLocals.OpeningCoilYO, Type="220-240V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6   , LinkedToAlgorithm=AlgorithmType.SBA},
            new ComponentRow(){ Name = DianaLocals.OpeningCoilYO, Type="240-250V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.SBA},
            new ComponentRow(){ Name = DianaLocals.OpeningCoilYO, Type="277V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2 , LinkedToAlgorithm=AlgorithmType.SBA},
            new ComponentRow(){ Name = DianaLocals.OpeningCoilYO, Type="380-400V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.SBA},
            new ComponentRow(){ Name = DianaLocals.OpeningCoilYO, Type="415-440V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2  , LinkedToAlgorithm=AlgorithmType.SBA},
            new ComponentRow(){ Name = DianaLocals.OpeningCoilYO, Type="440-480V AC",  ValidIfBreakerType = BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6    , LinkedToAlgorithm=AlgorithmType.SBA},
            new ComponentRow(){ Name = DianaLocals.OpeningCoilYO, Type="480-500V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2  , LinkedToAlgorithm=AlgorithmType.SBA},


            // Closing coil 
            new ComponentRow(){ Name = DianaLocals.ClosingCoilYC, Type="24V AC/DC", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6 , LinkedToAlgorithm=AlgorithmType.SBC},
            new ComponentRow(){ Name = DianaLocals.ClosingCoilYC, Type="30V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6 , LinkedToAlgorithm=AlgorithmType.SBC}, 
            new ComponentRow(){ Name = DianaLocals.ClosingCoilYC, Type="48V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6   , LinkedToAlgorithm=AlgorithmType.SBC},
            new ComponentRow(){ Name = DianaLocals.ClosingCoilYC, Type="60V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6   , LinkedToAlgorithm=AlgorithmType.SBC},
            new ComponentRow(){ Name = DianaLocals.ClosingCoilYC, Type="110-120V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6   , LinkedToAlgorithm=AlgorithmType.SBC},
            new ComponentRow(){ Name = DianaLocals.ClosingCoilYC, Type="120-127V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6   , LinkedToAlgorithm=AlgorithmType.SBC},
            new ComponentRow(){ Name = DianaLocals.ClosingCoilYC, Type="220-240V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6   , LinkedToAlgorithm=AlgorithmType.SBC},
            new ComponentRow(){ Name = DianaLocals.ClosingCoilYC, Type="240-250V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.SBC},
            new ComponentRow(){ Name = DianaLocals.ClosingCoilYC, Type="277V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2  , LinkedToAlgorithm=AlgorithmType.SBC},
            new ComponentRow(){ Name = DianaLocals.ClosingCoilYC, Type="380-400V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2 |BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.SBC},
            new ComponentRow(){ Name = DianaLocals.ClosingCoilYC, Type="415-440V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2  , LinkedToAlgorithm=AlgorithmType.SBC},
            new ComponentRow(){ Name = DianaLocals.ClosingCoilYC, Type="440-480V AC",  ValidIfBreakerType = BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6    , LinkedToAlgorithm=AlgorithmType.SBC},
            new ComponentRow(){ Name = DianaLocals.ClosingCoilYC, Type="480-500V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2  , LinkedToAlgorithm=AlgorithmType.SBC},

            //Second opening coil 
            new ComponentRow(){ Name = DianaLocals.SecondOpeningCoil, Type="24V AC/DC", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6 , LinkedToAlgorithm=AlgorithmType.None }, 
            new ComponentRow(){ Name = DianaLocals.SecondOpeningCoil, Type="30V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6 , LinkedToAlgorithm=AlgorithmType.None }, 
            new ComponentRow(){ Name = DianaLocals.SecondOpeningCoil, Type="48V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6 , LinkedToAlgorithm=AlgorithmType.None }, 
            new ComponentRow(){ Name = DianaLocals.SecondOpeningCoil, Type="60V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6 , LinkedToAlgorithm=AlgorithmType.None }, 
            new ComponentRow(){ Name = DianaLocals.SecondOpeningCoil, Type="110-120V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None },
            new ComponentRow(){ Name = DianaLocals.SecondOpeningCoil, Type="120-127V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None },
            new ComponentRow(){ Name = DianaLocals.SecondOpeningCoil, Type="220-240V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None },
            new ComponentRow(){ Name = DianaLocals.SecondOpeningCoil, Type="240-250V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None },
            new ComponentRow(){ Name = DianaLocals.SecondOpeningCoil, Type="277V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2  , LinkedToAlgorithm=AlgorithmType.None },
            new ComponentRow(){ Name = DianaLocals.SecondOpeningCoil, Type="380-400V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None },
            new ComponentRow(){ Name = DianaLocals.SecondOpeningCoil, Type="415-440V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2  , LinkedToAlgorithm=AlgorithmType.None },
            new ComponentRow(){ Name = DianaLocals.SecondOpeningCoil, Type="440-480V AC",  ValidIfBreakerType = BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6    , LinkedToAlgorithm=AlgorithmType.None },
            new ComponentRow(){ Name = DianaLocals.SecondOpeningCoil, Type="480-500V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2  , LinkedToAlgorithm=AlgorithmType.None },
                            
            // Second closing coil 
            new ComponentRow(){ Name = DianaLocals.SecondClosingCoil, Type="24V AC/DC", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6 , LinkedToAlgorithm=AlgorithmType.None}, 
            new ComponentRow(){ Name = DianaLocals.SecondClosingCoil, Type="30V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.None }, 
            new ComponentRow(){ Name = DianaLocals.SecondClosingCoil, Type="48V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.None }, 
            new ComponentRow(){ Name = DianaLocals.SecondClosingCoil, Type="60V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.None }, 
            new ComponentRow(){ Name = DianaLocals.SecondClosingCoil, Type="110-120V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.SecondClosingCoil, Type="120-127V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.SecondClosingCoil, Type="220-240V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.SecondClosingCoil, Type="240-250V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.SecondClosingCoil, Type="277V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2 , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.SecondClosingCoil, Type="380-400V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.SecondClosingCoil, Type="415-440V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2  , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.SecondClosingCoil, Type="440-480V AC",  ValidIfBreakerType = BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.None },
            new ComponentRow(){ Name = DianaLocals.SecondClosingCoil, Type="480-500V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.None }, 
                          

            
            // Undervoltage release
            new ComponentRow(){ Name = DianaLocals.UndervoltageRelease, Type="24V AC/DC", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6 , LinkedToAlgorithm=AlgorithmType.SMT}, 
            new ComponentRow(){ Name = DianaLocals.UndervoltageRelease, Type="30V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6 , LinkedToAlgorithm=AlgorithmType.SMT}, 
            new ComponentRow(){ Name = DianaLocals.UndervoltageRelease, Type="48V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6 , LinkedToAlgorithm=AlgorithmType.SMT}, 
            new ComponentRow(){ Name = DianaLocals.UndervoltageRelease, Type="60V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6 , LinkedToAlgorithm=AlgorithmType.SMT}, 
            new ComponentRow(){ Name = DianaLocals.UndervoltageRelease, Type="110-120V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.SMT },
            new ComponentRow(){ Name = DianaLocals.UndervoltageRelease, Type="120-127V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.SMT },
            new ComponentRow(){ Name = DianaLocals.UndervoltageRelease, Type="220-240V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.SMT },
            new ComponentRow(){ Name = DianaLocals.UndervoltageRelease, Type="240-250V AC/DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.SMT },
            new ComponentRow(){ Name = DianaLocals.UndervoltageRelease, Type="277V AC", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2 , LinkedToAlgorithm=AlgorithmType.SMT },
            new ComponentRow(){ Name = DianaLocals.UndervoltageRelease, Type="380-400V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.SMT },
            new ComponentRow(){ Name = DianaLocals.UndervoltageRelease, Type="415-440V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.SMT },
            new ComponentRow(){ Name = DianaLocals.UndervoltageRelease, Type="440V AC",  ValidIfBreakerType = BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6   , LinkedToAlgorithm=AlgorithmType.SMT},
            new ComponentRow(){ Name = DianaLocals.UndervoltageRelease, Type="480-500V AC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2  , LinkedToAlgorithm=AlgorithmType.SMT },


            new ComponentRow(){ Name = DianaLocals.SpringChargingMotor, Type="24-30V AC/DC+S33 M/2",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2  |BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.SMO },
            new ComponentRow(){ Name = DianaLocals.SpringChargingMotor, Type="48-60V AC/DC+S33 M/2",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.SMO },
            new ComponentRow(){ Name = DianaLocals.SpringChargingMotor, Type="100-130V AC/DC+S33 M/2",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.SMO },
            new ComponentRow(){ Name = DianaLocals.SpringChargingMotor, Type="220-250V AC/DC+S33 M/2",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.SMO },
            new ComponentRow(){ Name = DianaLocals.SpringChargingMotor, Type="380-415V AC+S33 M/2",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.SMO },
            new ComponentRow(){ Name = DianaLocals.SpringChargingMotor, Type="440-480V AC+S33 M/2",  ValidIfBreakerType = BreakerType.E2dot2 |BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.SMO },
            new ComponentRow(){ Name = DianaLocals.SpringChargingMotor, Type="24-30V AC/DC + S33 M/2 24V DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.SMO },
            new ComponentRow(){ Name = DianaLocals.SpringChargingMotor, Type="48-60V AC/DC + S33 M/2 24V DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.SMO },
            new ComponentRow(){ Name = DianaLocals.SpringChargingMotor, Type="100-130V AC/DC + S33 M/2 24V DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.SMO },
            new ComponentRow(){ Name = DianaLocals.SpringChargingMotor, Type="220-250V AC/DC + S33 M/2 24V DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.SMO },
            new ComponentRow(){ Name = DianaLocals.SpringChargingMotor, Type="380-415V AC + S33 M/2 24V DC",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.SMO },
            new ComponentRow(){ Name = DianaLocals.SpringChargingMotor, Type="440-480V AC+S33 M/2 24V DC",  ValidIfBreakerType = BreakerType.E2dot2 |BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.SMO },
            new ComponentRow(){ Name = DianaLocals.RemoteReset, Type="24V DC  ", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.RemoteReset, Type="110V AC/DC  ", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None}, 
            new ComponentRow(){ Name = DianaLocals.RemoteReset, Type="220V AC/DC  ", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None}, 
            new ComponentRow(){ Name = DianaLocals.ReadyToClose, Type="250V ", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2   , LinkedToAlgorithm=AlgorithmType.None}, 
            new ComponentRow(){ Name = DianaLocals.ReadyToClose, Type="24V ",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2   , LinkedToAlgorithm=AlgorithmType.None}, 
            new ComponentRow(){ Name = DianaLocals.ReadyToClose, Type="Ekip 24V", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2    , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.Aux, Type="4Q 400V", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None },  
            new ComponentRow(){ Name = DianaLocals.Aux, Type="4Q 24V", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6 , LinkedToAlgorithm=AlgorithmType.None },
            new ComponentRow(){ Name = DianaLocals.Aux, Type="2Q 400V + 2Q 24V", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2  , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.Aux, Type="6Q 400V",  ValidIfBreakerType = BreakerType.E2dot2 |BreakerType.E4dot2|BreakerType.E6dot2   , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.Aux, Type="6Q 24V", ValidIfBreakerType = BreakerType.E2dot2 |BreakerType.E4dot2|BreakerType.E6dot2   , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.Aux, Type="3Q 400V AC + 3Q", ValidIfBreakerType = BreakerType.E2dot2 |BreakerType.E4dot2|BreakerType.E6dot2   , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.Aux, Type="10Q", ValidIfBreakerType = BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None },  
            new ComponentRow(){ Name = DianaLocals.Aux, Type="10Q 24V", ValidIfBreakerType = BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None },  
            new ComponentRow(){ Name = DianaLocals.Aux, Type="3NO+3NC", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5  , LinkedToAlgorithm=AlgorithmType.None}, 
            new ComponentRow(){ Name = DianaLocals.Aux, Type="3NO+3NC (PR) & 2NO+2NC (SR)", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5  , LinkedToAlgorithm=AlgorithmType.None}, 
            new ComponentRow(){ Name = DianaLocals.Aux, Type="8NO+8NC ", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None }, 
            new ComponentRow(){ Name = DianaLocals.Aux, Type="4NO+4NC (PR) & 4NO+4NC (SR)", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.Aux, Type="3NO+3NC", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.Aux, Type="3+2NO-3+2NC", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.Aux, Type="3NO+3NC PwrRtd/ 2NO+2NC SigRtd", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.Aux, Type=" 8NO+8NC Power Rated Contacts", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.Aux, Type="4NO+4NC PwrRtd/ 4NO+4NC SigRtd", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None}, 
            new ComponentRow(){ Name = DianaLocals._15Aux, Type="15Q 400V", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2  |BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6   , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals._15Aux, Type="15Q 24V", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2  |BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6   , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.Aup, Type="400V ", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2  |BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6   , LinkedToAlgorithm=AlgorithmType.None },  
            new ComponentRow(){ Name = DianaLocals.Aup, Type="24V",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2  |BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6   , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.TripSignalling, Type="250V",  ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2  |BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6   , LinkedToAlgorithm=AlgorithmType.None },  
            new ComponentRow(){ Name = DianaLocals.TripSignalling, Type="24V", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2  , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.OperationCounter, ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None },  
            new ComponentRow(){ Name = DianaLocals.Interlock, ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None },  
            new ComponentRow(){ Name = DianaLocals.VoltageSupply, Type="Supply/PR120/V", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6 , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.ModbusCommunication, Type="Com Modbus/PR120/D-M", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.ComProfibus, ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2  , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.ComProfinet, ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2  , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.ComIEC61850, ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2  , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.ComHub, ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2  , LinkedToAlgorithm=AlgorithmType.None},
            new ComponentRow(){ Name = DianaLocals.Signalling, Type="Signalling/ PR120/K", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2  |BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6 , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="Ekip DIP LI", ValidIfBreakerType = BreakerType.XT7|BreakerType.E1dot2  , LinkedToAlgorithm=AlgorithmType.None}, 
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="Ekip DIP LSI", ValidIfBreakerType = BreakerType.XT7|BreakerType.E1dot2 , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="Ekip DIP LSIG", ValidIfBreakerType = BreakerType.XT7|BreakerType.E1dot2 , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="Ekip Touch LI", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2  , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="Ekip Touch LSI", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="Ekip Touch LSIG", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="Ekip G Touch LSIG", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="Ekip Hi-Touch LSI", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="Ekip Hi-Touch LSIG", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2, LinkedToAlgorithm=AlgorithmType.None  },
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="Ekip G Hi-Touch LSIG", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2, LinkedToAlgorithm=AlgorithmType.None },
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="Ekip LCD LI", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 , LinkedToAlgorithm=AlgorithmType.None },
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="Ekip LCD LSI", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="Ekip LCD LSIG", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2, LinkedToAlgorithm=AlgorithmType.None },
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="Ekip G LCD LSIG", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 , LinkedToAlgorithm=AlgorithmType.None },
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="Ekip Hi-LCD LSI", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="Ekip Hi-LCD LSIG", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2  , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="Ekip G Hi-LCD LSIG", ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="PR121", ValidIfBreakerType = BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6   , LinkedToAlgorithm=AlgorithmType.None}, 
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="PR122", ValidIfBreakerType = BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6   , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TripUnit, Type="PR123", ValidIfBreakerType = BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6   , LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.ComandClosingCoil, Type="24V DC ",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None  },
            new ComponentRow(){ Name = DianaLocals.ComandClosingCoil, Type="40-48V AC-48V DC ",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None },
            new ComponentRow(){ Name = DianaLocals.ComandClosingCoil, Type="60-72V DC ",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None  },
            new ComponentRow(){ Name = DianaLocals.ComandClosingCoil, Type="110-130V AC-DC ",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None  },
            new ComponentRow(){ Name = DianaLocals.ComandClosingCoil, Type="220V-240V AC-DC ",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None },  
            new ComponentRow(){ Name = DianaLocals.ComandClosingCoil, Type="277V AC-250V DC",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None },  
            new ComponentRow(){ Name = DianaLocals.ComandClosingCoil, Type="380-415V AC ",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None },  
            new ComponentRow(){ Name = DianaLocals.ClosingCoil, Type="440V AC ",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.SBC },  
            new ComponentRow(){ Name = DianaLocals.ClosingCoil, Type="24V DC ",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.SBC },  
            new ComponentRow(){ Name = DianaLocals.ClosingCoil, Type="40-48V AC-48V DC",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.SBC },  
            new ComponentRow(){ Name = DianaLocals.ClosingCoil, Type="60-72V DC ",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.SBC },  
            new ComponentRow(){ Name = DianaLocals.ClosingCoil, Type="110-130V AC-DC ", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.SBC },  
            new ComponentRow(){ Name = DianaLocals.ClosingCoil, Type="220-240Vac-dc",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.SBC},  
            new ComponentRow(){ Name = DianaLocals.ClosingCoil, Type="277V ac-250V dc",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.SBC}, 
            new ComponentRow(){ Name = DianaLocals.ClosingCoil, Type="380-415Vac",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.SBC},  
            new ComponentRow(){ Name = DianaLocals.ClosingCoil, Type="440V ac",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5  , LinkedToAlgorithm=AlgorithmType.SBC},  
            new ComponentRow(){ Name = DianaLocals.ShuntRelease, Type="24V DC",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.SBC},  
            new ComponentRow(){ Name = DianaLocals.ShuntRelease, Type="110-120V",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.SBA},  
            new ComponentRow(){ Name = DianaLocals.ShuntRelease, Type="220-240V",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.SBA},  
            new ComponentRow(){ Name = DianaLocals.ShuntRelease, Type="220-240V AC- DC ", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.SBA},  
            new ComponentRow(){ Name = DianaLocals.ShuntRelease, Type="24V DC ",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.SBA},  
            new ComponentRow(){ Name = DianaLocals.ShuntRelease, Type="40-48V AC- 48V DC", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.SBA },  
            new ComponentRow(){ Name = DianaLocals.ShuntRelease, Type="60V DC ",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.SBA},  
            new ComponentRow(){ Name = DianaLocals.ShuntRelease, Type="110-130V AC-DC", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.SBA },  
            new ComponentRow(){ Name = DianaLocals.ShuntRelease, Type="220-240V AC- DC", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.SBA },  
            new ComponentRow(){ Name = DianaLocals.ShuntRelease, Type="277V AC- 250V DC ", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.SBA },  
            new ComponentRow(){ Name = DianaLocals.ShuntRelease, Type="380- 415V AC", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.SBA },  
            new ComponentRow(){ Name = DianaLocals.ShuntRelease, Type="440V AC", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.SBA },  
            new ComponentRow(){ Name = DianaLocals.UVR, Type="220-240V",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.SMT},  
            new ComponentRow(){ Name = DianaLocals.UVR, Type="24V DC",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.SMT},  
            new ComponentRow(){ Name = DianaLocals.UVR, Type="40-48V AC- 48V DC",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.SMT},  
            new ComponentRow(){ Name = DianaLocals.UVR, Type="60V DC ",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.SMT},  
            new ComponentRow(){ Name = DianaLocals.UVR, Type="110-130V AC-DC", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.SMT},  
            new ComponentRow(){ Name = DianaLocals.UVR, Type="220-240V AC- DC", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.SMT},  
            new ComponentRow(){ Name = DianaLocals.UVR, Type="277V AC- 250V DC ", ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.SMT},  
            new ComponentRow(){ Name = DianaLocals.UVR, Type="380- 415V AC",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.SMT},  
            new ComponentRow(){ Name = DianaLocals.UVR, Type="440V AC",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.SMT },  
            new ComponentRow(){ Name = DianaLocals.TDM, Type="48V AC",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TDM, Type="60V DC",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TDM, Type="130V AC",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TDM, Type="130V DC",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TDM, Type="240V AC",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TDM, Type="240V DC",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TDM, Type="250V DC",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TDM, Type="277V AC",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TDM, Type="400V AC",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.TDM, Type="440V AC",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None},  
            new ComponentRow(){ Name = DianaLocals.RTC, Type="1 NO via ETU (mtd.)",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None },  
            new ComponentRow(){ Name = DianaLocals.RTC, Type="1 NO PR (mtd.)",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None },  
            new ComponentRow(){ Name = DianaLocals.RTC, Type="1 NO SR (mtd.)",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None },  
            new ComponentRow(){ Name = DianaLocals.RTC, Type="1 NC PR (mtd.)",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None },  
            new ComponentRow(){ Name = DianaLocals.RTC, Type="1 NC SR (mtd.)",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None },  
            new ComponentRow(){ Name = DianaLocals.RTC, Type="1 NC via ETU (mtd.)",  ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None  },
            new ComponentRow(){ Name = DianaLocals.MechanicalInterlock, ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2  |BreakerType.E2dot2|BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6|BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None}

        };
        }

        /// <summary>
        /// Builds the spare-part catalog with one row per part name and no Type variants. Most rows
        /// link to AlgorithmType.None. SinglePhasePole and ArchingContacts link to SSP,
        /// OperatingMechanism to SCO, and ClosingSpring to SMC. Entelliguard-only parts are grouped
        /// at the end, after the XT7-only rows. DoorInterlock, IP54 and AuxDisconnectPlug leave
        /// EntelliguardT out of their masks.
        /// </summary>
        private static void initSpares()
        {
            // As with Accessories, rows are added in order to a temporary collection that is
            // assigned to Spares only once complete. L3Only is set on every row. It is true for
            // parts such as SinglePhasePole, JawContacts, OperatingMechanism and RackingDevice,
            // and false for covers, guides and other fittings.
            Spares = new ComponentRowCollection()
        {
            new ComponentRow(){ Name = DianaLocals.SinglePhasePole, ValidIfBreakerType = BreakerType.E2dot2|BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.SSP, L3Only= true },
            new ComponentRow(){ Name = DianaLocals.ArchingChamber, ValidIfBreakerType = BreakerType.E2dot2|BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.None , L3Only= false},
            new ComponentRow(){ Name = DianaLocals.JawContacts, ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.None, L3Only= true },
            new ComponentRow(){ Name = DianaLocals.MovingPartTerminals, ValidIfBreakerType = BreakerType.E2dot2|BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.None, L3Only= true },
            new ComponentRow(){ Name = DianaLocals.OperatingMechanism, ValidIfBreakerType = BreakerType.E2dot2|BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.SCO, L3Only=true  },
            new ComponentRow(){ Name = DianaLocals.ClosingSpring, ValidIfBreakerType = BreakerType.E2dot2|BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.SMC, L3Only=true   },
            new ComponentRow(){ Name = DianaLocals.RightMID, ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.None, L3Only= true  },
            new ComponentRow(){ Name = DianaLocals.CoilSupport, ValidIfBreakerType = BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6  , LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.LeftMID, ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.None, L3Only= true , },
            new ComponentRow(){ Name = DianaLocals.MainBoard, ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.TripCoil, ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.RackingDevice, ValidIfBreakerType = BreakerType.XT7 |BreakerType.E2dot2 |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.None, L3Only= true  },
            new ComponentRow(){ Name = DianaLocals.SpringChargingLever, ValidIfBreakerType = BreakerType.E2dot2|BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.None, L3Only= true  },
            new ComponentRow(){ Name = DianaLocals.TrippingMechanism, ValidIfBreakerType = BreakerType.E2dot2|BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.None, L3Only= true  },
            new ComponentRow(){ Name = DianaLocals.MeasuringChain, ValidIfBreakerType = BreakerType.E2dot2|BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.None, L3Only= true  },
            new ComponentRow(){ Name = DianaLocals.TripUnitBattery, ValidIfBreakerType = BreakerType.E1dot2 | BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.SpingChargedSignallingLever, ValidIfBreakerType = BreakerType.E2dot2|BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.None, L3Only= true  },
            new ComponentRow(){ Name = DianaLocals.RackingLever, ValidIfBreakerType = BreakerType.E1dot2 | BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.LiftingPlates, ValidIfBreakerType = BreakerType.E2dot2|BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.CdLockLever, ValidIfBreakerType = BreakerType.E2dot2|BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.None, L3Only= true  },
            new ComponentRow(){ Name = DianaLocals.LaterGuidesFP, ValidIfBreakerType = BreakerType.E2dot2|BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.LaterGuidesMP, ValidIfBreakerType = BreakerType.E1dot2 | BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2 , LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.TerminalBoxFP, ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.SupportTerminalBox, ValidIfBreakerType = BreakerType.E1dot2 | BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.None, L3Only= true  },
            new ComponentRow(){ Name = DianaLocals.SafetyShutters, ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.EarthSlidingFP, ValidIfBreakerType = BreakerType.E2dot2|BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.EarthSlidingMP, ValidIfBreakerType = BreakerType.E2dot2|BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.RightMIDCover, ValidIfBreakerType = BreakerType.E2dot2|BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.TerminalCover, ValidIfBreakerType = BreakerType.E1dot2   , LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.SafetyCover, ValidIfBreakerType = BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.AccessoriesCover, ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.TransparentCover, ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.KitFrontCover, ValidIfBreakerType = BreakerType.XT7 |BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.SensorPlasticCovers, ValidIfBreakerType = BreakerType.E2dot2 |BreakerType.E4dot2|BreakerType.E6dot2, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.SlidingContactsMP, ValidIfBreakerType = BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2|BreakerType.E1|BreakerType.E2|BreakerType.E3|BreakerType.E4|BreakerType.E6, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.FixingScrews, ValidIfBreakerType = BreakerType.E1dot2 |BreakerType.E2dot2  |BreakerType.E4dot2|BreakerType.E6dot2 , LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.SupportForTerminalBox, ValidIfBreakerType = BreakerType.XT7  , LinkedToAlgorithm=AlgorithmType.None, L3Only= true  },
            new ComponentRow(){ Name = DianaLocals.KitSlidingContactsMP, ValidIfBreakerType = BreakerType.XT7   , LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.LeftPlateMechanicalPart, ValidIfBreakerType = BreakerType.XT7   , LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.LeftPlateElectricalPart, ValidIfBreakerType = BreakerType.XT7   , LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.KitTerminalBox, ValidIfBreakerType = BreakerType.XT7   , LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.TripTestPushButton, ValidIfBreakerType = BreakerType.XT7   , LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.LeverXT7, ValidIfBreakerType = BreakerType.XT7   , LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.RejectionPins, ValidIfBreakerType = BreakerType.XT7   , LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.ArchCute, ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.ArchingContacts, ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.SSP, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.ClusterContacts, ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.DoorFlange, ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.RackingHandle, ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.FrontCover, ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.DoorInterlock, ValidIfBreakerType = BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.DisconnectTerminals, ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3|BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.IP54, ValidIfBreakerType = BreakerType.Entelliguard1|BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5 , LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.Shutters, ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.TransparentCover, ValidIfBreakerType = BreakerType.EntelliguardT |BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  },
            new ComponentRow(){ Name = DianaLocals.AuxDisconnectPlug, ValidIfBreakerType = BreakerType.Entelliguard1 |BreakerType.Entelliguard2 |BreakerType.Entelliguard3 |BreakerType.Entelliguard2_5, LinkedToAlgorithm=AlgorithmType.None, L3Only= false  }
        };
        }
        #endregion

        /// <summary>
        /// Returns how many units of a named component may be chosen. The name is compared by value
        /// against DianaLocals strings, so callers should pass a row's Name as read from the
        /// catalogs. If DianaLocals resolves text per UI culture, row names keep the culture active
        /// when the catalogs were first built, while this method reads DianaLocals each time it
        /// runs. A culture change between the two would make the match fail and give 1.
        /// </summary>
        public static int MaxQuantity(string componentName)
        {
            // String == compares contents, not references, and returns false for a null argument,
            // so null yields 1. For example, passing Spares' SinglePhasePole row Name gives 4.
            if (componentName == DianaLocals.SinglePhasePole || componentName == DianaLocals.JawContacts)
                return 4;
            // Every other name falls through to a single unit, including names not found in either
            // catalog, such as a TripUnit row's Name.
            return 1;
        }

       
    }
}
