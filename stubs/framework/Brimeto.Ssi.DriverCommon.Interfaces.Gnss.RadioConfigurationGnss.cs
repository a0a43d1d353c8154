// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System.Collections;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss
{
    public abstract class RadioConfigurationBase : IRadioConfigurationGnss
    {
        protected RadioConfigurationBase(RadioProtocolType protocolType)
        {
            ProtocolType = protocolType;
        }

        public RadioProtocolType ProtocolType { get; }
    }

    public abstract class SsiRadioConfigurationGnssBase : ISsiRadioConfigurationGnss
    {
        public abstract IEnumerable<RadioProtocolType> ListSupportedRadioModes();
        public abstract IRadioConfigurationGnss CreateRadioConfiguration(RadioProtocolType mode);
        public abstract IRadioConfigurationGnss GetRadioConfiguration();
        public abstract void SetRadioConfiguration(IRadioConfigurationGnss radioConfiguration);
    }
}
