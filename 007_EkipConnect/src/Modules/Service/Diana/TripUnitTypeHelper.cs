/*
 * Maps a description string back to the TripUnitType member whose ToDescription text matches it
 * exactly, returning null when none does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Models.Service.Diana;

namespace EkipConnect.Modules.Service.Diana
{
    public static class TripUnitTypeHelper
    {
        public static TripUnitType? FromDescription(string tripUnitTypeValue)
        {
            // The lookup table is rebuilt on every call from all enum members.
            Dictionary<TripUnitType, string> tripUnitTypeDictionary = new Dictionary<TripUnitType, string>();

            foreach (TripUnitType tripUnitType in Enum.GetValues(typeof(TripUnitType)))
            {
                tripUnitTypeDictionary.Add(tripUnitType, tripUnitType.ToDescription());
            }

            if (!tripUnitTypeDictionary.ContainsValue(tripUnitTypeValue))
            {
                return null;
            }

            // Matching uses case-sensitive string equality.
            return tripUnitTypeDictionary.FirstOrDefault(x => x.Value == tripUnitTypeValue).Key;
        }
    }
}
