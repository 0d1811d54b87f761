/*
 * A name and value pair for telemetry. Both setters pass non-null input through RemoveNewLines and
 * Truncate with a limit of 50, while null stays null and serializes as a nil element.
 */
using Intel.DSA.CommonCore.Helpers;
using System.Xml.Serialization;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
    using System;

    public class TelemetryProperty
    {
        #region "Properties"
        private String _name = null;
        [XmlElement(IsNullable = true)]
        public String Name
        {
            get { return _name; }
            set { _name = value?.RemoveNewLines().Truncate(50); }
        }

        private String _value = null;
        [XmlElement(IsNullable = true)]
        public String Value
        {
            get { return _value; }
            set { _value = value?.RemoveNewLines().Truncate(50); }
        }
        #endregion
    }
}
