// Stand-in for the KNOCKS licensing library (KNOCKS.Licensing), which can't be had here.
// The licence provider always refuses: no licence file or key is ever accepted.
// EvaluationMonitor counts the days since the product's first run, kept in the registry.
using System;
using System.Globalization;
using Microsoft.Win32;

namespace KNOCKS.Licensing
{
    public class KNOCKSLicenseProvider
    {
        /// <summary>
        /// The licence held in the file; this stand-in has none to give (null)
        /// </summary>
        public object GetLicense(string licenseParameters, string licenseFile)
        {
            return null;
        }

        /// <summary>
        /// Installs a licence key; this stand-in refuses every key (null)
        /// </summary>
        public object InstallLicense(string licenseFile, string licenseKey)
        {
            return null;
        }
    }

    public class EvaluationMonitor
    {
        private const string FirstRunFormat = "yyyy-MM-dd";

        public EvaluationMonitor(string productId)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\KNOCKS\Evaluation\" + productId))
                {
                    object firstRun = key.GetValue("FirstRun");
                    if (firstRun == null)
                    {
                        firstRun = DateTime.Today.ToString(FirstRunFormat, CultureInfo.InvariantCulture);
                        key.SetValue("FirstRun", firstRun);
                    }

                    DateTime firstRunDate;
                    if (!DateTime.TryParseExact(firstRun.ToString(), FirstRunFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out firstRunDate)
                        || firstRunDate > DateTime.Today)
                    {
                        Invalid = true;
                        return;
                    }
                    DaysInUse = (DateTime.Today - firstRunDate).Days;
                }
            }
            catch
            {
                Invalid = true;
            }
        }

        /// <summary>
        /// Days since the first run
        /// </summary>
        public int DaysInUse { get; private set; }

        /// <summary>
        /// The first-run record can't be read or lies in the future
        /// </summary>
        public bool Invalid { get; private set; }
    }
}
