using System;
using UnityEngine;

namespace AudienceNetwork
{
    /// <summary>
    ///     Retrieve the Audience Network's Unity SDK Version through this API
    /// </summary>
    public class SdkVersion
    {
        /// <summary>
        ///     Build version of the Unity SDK.
        /// </summary>
        public static string Build => "4.9.0";
    }
}
