/*
 * A driver record with public setters. Driver copies it into read-only form but leaves out the
 * nullable flag.
 */
using System;

namespace DSAServiceCore.Models
{
    public class MutableDriver
    {
        public string Description { get; set; }
        public DateTime ReleaseDate { get; set; }
        public string InfFile { get; set; }
        public Version Version { get; set; }
        public string Manufacturer { get; set; }
        public bool IsInstalled { get; set; }
        /// <summary>
        /// Nullable, so it can also hold no value at all.
        /// </summary>
        public bool? IsOemCustomizedNoDetect { get; set; }
    }
}
