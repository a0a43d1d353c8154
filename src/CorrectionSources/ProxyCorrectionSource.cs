/*
 * NTRIP correction source that reports its type as TCP/IP. All other behaviour comes from
 * NtripCorrectionDataSource, which receives the sensor and proxy unchanged.
 */
using System;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace CorrectionSources
{
    internal class ProxyCorrectionSource : NtripCorrectionDataSource
    {
        public override CorrectionDataSourceType Type
        {
            get
            {
                return CorrectionDataSourceType.CDST_TCPIP;
            }
        }

        public ProxyCorrectionSource(ProxySensor sensor, ICorrectionDataSourceProxy proxy) : base(sensor, proxy)
        {
        }
    }
}
