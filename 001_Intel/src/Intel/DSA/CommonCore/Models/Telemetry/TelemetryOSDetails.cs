/*
 * Collects details of the host Windows installation for telemetry. The constructor reads four
 * values under the HKLM Windows NT CurrentVersion key through a registry controller, and each
 * setter cleans and shortens what it receives. A value that cannot be read stays null, and
 * XmlSerializer writes it as a nil element.
 */
using Intel.DSA.CommonCore.Controllers.Computer;
using Intel.DSA.CommonCore.Helpers;
using Intel.DSA.CommonCore.Interfaces;
using Microsoft.Win32;
using System;
using System.Xml.Serialization;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
    public class TelemetryOSDetails
    {
        #region "Properties"
        private String _description = null;
        [XmlElement(IsNullable = true)]
        public String Description
        {
            get { return _description; }
            // RemoveNewLines and Truncate run only on non-null input, because the ?. operator
            // passes null through unchanged. Version, Build and Release follow the same pattern
            // with a limit of 10.
            set { _description = value?.RemoveNewLines().Truncate(50); }
        }

        private String _version = null;
        [XmlElement(IsNullable = true)]
        public String Version
        {
            get { return _version; }
            set { _version = value?.RemoveNewLines().Truncate(10); }
        }

        private String _build = null;
        [XmlElement(IsNullable = true)]
        public String Build
        {
            get { return _build; }
            set { _build = value?.RemoveNewLines().Truncate(10); }
        }

        private String _release = null;
        [XmlElement(IsNullable = true)]
        public String Release
        {
            get { return _release; }
            set { _release = value?.RemoveNewLines().Truncate(10); }
        }

        /// <summary>
        /// EpmId is stored exactly as given, without the cleanup the other setters apply, and the
        /// constructor does not set it.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public String EpmId { get; set; }

        #endregion

        #region "Constructors"

        public TelemetryOSDetails() {

            // Private implementation for the registry controller
            IBaseRegistry registry = new BaseRegistryController();

            Description = GetOSValueFromRegistry(registry, "ProductName");
            Version = GetOSValueFromRegistry(registry, "CurrentVersion");
            Build = GetOSValueFromRegistry(registry, "CurrentBuild");
            Release = GetOSValueFromRegistry(registry, "ReleaseId");
        }

        #endregion


        #region "Helpers"
        //
        // Get a single value describing the host OS
        //
        private String GetOSValueFromRegistry(IBaseRegistry registry, String valueName)
        {
            // Any exception from the registry read is swallowed, so an unreadable value leaves
            // only that property null instead of failing construction.
            try
            {
                return registry.GetStringValue(RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", valueName);
            }
            catch
            {
            }
            return null;
        }

        #endregion
    }
}
