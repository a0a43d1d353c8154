using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;


namespace CorrectionSources
{
    /// <summary>
    /// Internal wrapper for duration log parameter.
    ///
    /// SHALL NOT BE USED BY APPLICATIONS!!!
    /// </summary>
    internal class LogDurationParameterBridge : LogDurationParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        #region Members

        private ILogParameterProxy _proxy;

        #endregion
        
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="proxy">wrapper object, for which the LogDurationParameter is written</param>
        public LogDurationParameterBridge(ILogParameterProxy proxy)
        {
            // The constructor pulls the native duration, so Duration reflects the native value.
            ProxyObject = proxy;
            UpdateFromProxy();
        }
        #endregion

        #region Properties

        /// <summary>
        /// For details, see ILogDurationParameter.Duration
        /// </summary>
        public override uint Duration
        {
            get
            {
                return base.Duration;
            }
            set
            {
                // Local state is updated first, then passed to the native parameter.
                base.Duration = value;
                LogDurationParameter.setDuration(value);
            }
        }

        /// <summary>
        /// Duration view of the parameter proxy.
        /// </summary>
        ILogDurationParameterProxy LogDurationParameter { get { return ILogParameterProxy.getLogDurationParameter(ProxyObject); } }

        #endregion
        
        #region Proxy
        
        /// <summary>
        /// For details, see ILogDurationParameter.ProxyObject
        /// </summary>
        public  ILogParameterProxy ProxyObject { get { return _proxy; } private set { _proxy = value; } }

        /// <summary>
        /// For details, see ILogDurationParameter.UpdateFromProxy
        /// </summary>
        public void UpdateFromProxy()
        {
            // Uses the base setter so refreshing does not trigger a write back to the native side.
            base.Duration = LogDurationParameter.getDuration();            
        }
        
        #endregion
    }
}
