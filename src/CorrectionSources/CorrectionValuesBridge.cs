using Brimeto.Ssi.DriverCommon.Interfaces.Corrections;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.CorrectionValues;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Common;
using Brimeto.Ssi.Interfaces.Corrections;
using Brimeto.Ssi.Interfaces.Gnss.Calibration;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace CorrectionSources;

/// <summary>
/// Represents a <see cref="Brimeto.Ssi.Interfaces.Corrections.ISsiCorrectionValues" /> accessible via the proxy object.
/// </summary>
/// <seealso cref="SsiCorrectionValuesBase"/>
/// <seealso cref="Brimeto.Ssi.Interfaces.Corrections.ISsiCorrectionValues" />
internal class CorrectionValuesBridge : SsiCorrectionValuesBase
{
    /// <summary>
    /// Checked before every operation; the bridge is usable only while the connection state is
    /// Connected.
    /// </summary>
    private readonly ProxySensor m_DeviceCollection;
    private readonly ISsiCorrectionValuesProxy m_ProxyObject;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="deviceCollection">The device collection.</param>
    /// <param name="ssiInterface">The interface.</param>
    public CorrectionValuesBridge( ProxySensor deviceCollection, ISsiInterfaceProxy ssiInterface )
    {
        m_DeviceCollection = deviceCollection;

        // Fails early so the native correction values object is never requested from a
        // disconnected instrument.
        if( m_DeviceCollection.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected )
            throw new NotConnectedException();

        // Obtains the correction values view from the instrument interface once; the stored proxy
        // is reused for all later queries.
        m_ProxyObject = ISsiCorrectionValuesProxy.getSsiCorrectionValues( ssiInterface );
    }

    /// <summary>
    /// Determines whether an error is supported.
    /// </summary>
    /// <typeparam name="TInstrumentError">The type of the instrument error.</typeparam>
    /// <returns><c>true</c> if [is supported] [the specified instrument error]; otherwise, <c>false</c>.</returns>
    /// <exception cref="NotConnectedException">The correction provider is not connected to an instrument.</exception>
    public override bool IsSupported<TInstrumentError>()
    {
        // Connection is checked again on each call because it may drop after construction.
        if( m_DeviceCollection.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected )
            throw new NotConnectedException();

        // Only the IMU centering alignment error is mapped; every other error type reports
        // unsupported, not an exception.
        if( typeof( TInstrumentError ) == typeof( IImuCenteringAlignmentError ) )
            return m_ProxyObject.isSupported( CorrectionValueTypeProxy.IMU_CENTERING_ALIGNMENT_ERROR );

        return false;
    }

    /// <summary>
    /// Returns a <see cref="IInstrumentError" />.
    /// </summary>
    /// <typeparam name="TInstrumentError">The type of the instrument error.</typeparam>
    /// <returns>TInstrumentError.</returns>
    /// <exception cref="NotConnectedException">The correction provider is not connected to an instrument.</exception>
    public override TInstrumentError GetError<TInstrumentError>()
    {
        if( m_DeviceCollection.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected )
            throw new NotConnectedException();

        // Same single supported type as IsSupported; any other type returns default, which is null
        // for interface types.
        if( typeof( TInstrumentError ) == typeof( IImuCenteringAlignmentError ) )
        {
            IInstrumentErrorProxy proxyCorrection = m_ProxyObject.getError( CorrectionValueTypeProxy.IMU_CENTERING_ALIGNMENT_ERROR );

            // A null native error means no value is available, and this is passed on as default.
            if( proxyCorrection == null )
                return default( TInstrumentError );

            // The double cast through object is required because the compiler cannot prove the
            // wrapper converts to the generic type parameter.
            return ( TInstrumentError )( object )( new ImuCenteringAlignmentError( proxyCorrection ) );
        }

        return default( TInstrumentError );
    }
}
