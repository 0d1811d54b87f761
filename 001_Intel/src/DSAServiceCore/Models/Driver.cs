/*
 * Takes a frozen copy of a MutableDriver's six fields, whose setters are private, so later changes
 * to the source driver do not reach it. IsOemCustomizedNoDetect is not carried over.
 */
using System;

namespace DSAServiceCore.Models
{
    public class Driver
    {
        public Driver(MutableDriver driver)
        {
            Description = driver.Description;
            ReleaseDate = driver.ReleaseDate;
            InfFile = driver.InfFile;
            Version = driver.Version;
            Manufacturer = driver.Manufacturer;
            IsInstalled = driver.IsInstalled;
        }

        public string Description { get; private set; }
        public DateTime ReleaseDate { get; private set; }
        public string InfFile { get; private set; }
        public Version Version { get; private set; }
        public string Manufacturer { get; private set; }
        public bool IsInstalled { get; private set; }
    }
}
