/*
 * Maps license subscription JSON onto objects through Newtonsoft.Json property names, including
 * the devices a subscription is bound to and where it came from. FeatureSubscriptionCollection
 * gathers these records in a BindingList, so views bound to it see each addition.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;

namespace EkipConnect.Services.LicenseProvider
{
    public class FeatureSubscription
    {
        [JsonProperty("redeemCode")]
        public string RedeemCode { get; set; }

        [JsonProperty("featureId")]
        public string FeatureId { get; set; }

        [JsonProperty("buyerUsername")]
        public string BuyerUsername { get; set; }

        [JsonProperty("ownerUsername")]
        public string OwnerUsername { get; set; }

        [JsonProperty("status")]
        public SubscriptionStatus Status { get; set; }

        [JsonProperty("devices")]
        public SubscribedDevice[] SubscribedDevices { get; set; }

        [JsonProperty("marketplaceHost")]
        public object MarketplaceHost { get; set; }

        [JsonProperty("redeemCodeTS")]
        public DateTimeOffset? RedeemCodeTs { get; set; }

        [JsonProperty("tokenTS")]
        public DateTimeOffset? TokenTs { get; set; }

        [JsonProperty("origin")]
        public Origin Origin { get; set; }

        /// <summary>
        /// True only for Unclaimed or Locked status; every other status makes the subscription
        /// unavailable.
        /// </summary>
        public bool Available => Status == SubscriptionStatus.Unclaimed || Status == SubscriptionStatus.Locked;
    }

    public class SubscribedDevice
    {
        /// <summary>
        /// The JSON key cbSerialNumber lands in BreakerSerialNumber, and hmiSerialNumber lands in
        /// RelaySerialNumber.
        /// </summary>
        [JsonProperty("cbSerialNumber")]
        public string BreakerSerialNumber { get; set; }

        [JsonProperty("hmiSerialNumber")]
        public string RelaySerialNumber { get; set; }
    }

    public class Origin
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }
    }

    public class FeatureSubscriptionCollection : BindingList<FeatureSubscription>
    {
        /// <summary>
        /// Adds items one at a time through Add, so each one raises its own ListChanged
        /// notification; a null sequence throws at the foreach.
        /// </summary>
        internal void AddRange(IEnumerable<FeatureSubscription> items)
        {
            foreach(var item in items)
            {
                this.Add(item);
            }

        }
    }
}
