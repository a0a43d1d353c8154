/*
 * Builds the sensor property list for a GNSS proxy sensor by adding up to three receiver-specific
 * properties to the base class's list. The constructor checks that the sensor is not disconnected.
 * It then asks the interface proxy once for each of the number-of-channels, receiver-id and
 * catalyst-receiver properties and stores the values as snapshots. Properties checks the
 * connection again on every read and returns the base properties followed by whichever snapshots
 * exist.
 */
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.SensorProperties;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.SensorProperties;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.SensorProperties;
using Brimeto.Ssi.Interfaces.SensorProperties;

namespace CorrectionSources
{
    class SensorPropertiesAdapter : SsiSensorProperties
    {
        private readonly ProxyGnssSensor _sensor;

        private readonly ISensorNumberOfChannelsProperty _numberOfChannels;

        private readonly ISensorReceiverIdProperty _receiverId;

        private readonly IIsCatalystReceiverProperty _isCatalystReceiver;

        /// <summary>
        /// The base constructor has already run with the same sensor and interface by the time the
        /// connection check below is made.
        /// </summary>
        public SensorPropertiesAdapter(ProxyGnssSensor sensor, ISsiInterfaceProxy ssiInterface)
            : base((ProxySensor)sensor, ssiInterface)
        {
            _sensor = sensor;
            if (_sensor.ConnectionState == ConnectionState.Disconnected)
            {
                throw new NotConnectedException();
            }
            else
            {
                // Each lookup is optional: when the proxy returns null, the field stays null and
                // Properties leaves that entry out.
                ISensorPropertyProxy property = base.Interface.getProperty(SensorPropertyTypeProxy.SensorProperty_NumberOfChannels);
                if (property != null)
                {
                    // The value is read only here, so a later change on the receiver is not
                    // reflected until a new adapter is built.
                    int numberOfChannels = INumberOfChannelsPropertyProxy.getNumberOfChannelsProperty(property).getValue();
                    _numberOfChannels = new SensorNumberOfChannelsProperty() { Value = numberOfChannels };
                }

                property = base.Interface.getProperty(SensorPropertyTypeProxy.SensorProperty_ReceiverId);
                if (property != null)
                {
                    int receiverId = IReceiverIdPropertyProxy.getReceiverIdProperty(property).getValue();
                    _receiverId = new SensorReceiverIdProperty() { Value = receiverId };
                }

                property = base.Interface.getProperty(SensorPropertyTypeProxy.SensorProperty_IsCatalystReceiver);
                if (property != null)
                {
                    bool isCatalystReceiver = IIsCatalystReceiverPropertyProxy.getIsCatalystReceiverProperty(property).getValue();
                    _isCatalystReceiver = new IsCatalystReceiverProperty() { Value = isCatalystReceiver };
                }
            }
        }

        protected override IEnumerable<ISensorProperty> Properties
        {
            get
            {
                // Being connected at construction is not enough; a sensor that has disconnected
                // since then makes every read of the list throw.
                if (_sensor.ConnectionState == ConnectionState.Disconnected)
                {
                    throw new NotConnectedException();
                }
                else
                {
                    // A new list is built on every read, so callers that change it do not affect
                    // the adapter's stored properties.
                    List<ISensorProperty> properties = new List<ISensorProperty>();
                    properties.AddRange(base.Properties);
                    // The extra properties are appended after the base entries in the order
                    // receiver id, catalyst receiver, number of channels, regardless of the order
                    // they were read in.
                    if (_receiverId != null)
                    {
                        properties.Add(_receiverId);
                    }

                    if (_isCatalystReceiver != null)
                    {
                        properties.Add(_isCatalystReceiver);
                    }

                    if (_numberOfChannels != null)
                    {
                        properties.Add(_numberOfChannels);
                    }

                    return properties;
                }
            }
        }
    }
}
