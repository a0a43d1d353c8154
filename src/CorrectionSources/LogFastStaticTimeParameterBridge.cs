using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace CorrectionSources
{
    /// <summary>
    /// Internal wrapper for fast static time parameters.
    ///
    /// SHALL NOT BE USED BY APPLICATIONS!!!
    /// </summary>
    internal class LogFastStaticTimeParameterBridge : LogFastStaticTimeParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        #region Members
        
        private ILogParameterProxy _proxy;
        
        #endregion
        
        #region Constructors
     
        /// <summary>     
        /// Constructor     
        /// </summary>     
        /// <param name="proxy">wrapper object, for which the LogFastStaticTimeParameter is written</param>
        public LogFastStaticTimeParameterBridge(ILogParameterProxy proxy)
        {
            ProxyObject = proxy;
            // Loads all three times at construction so reads match the native side before any
            // setter runs.
            UpdateFromProxy();
        }
        
        #endregion
        
        #region Properties
        /// <summary>
        /// For details, see ILogFastStaticTimeParameter.Time4SV.
        /// </summary>
        public override uint Time4SV
        {
            get { return base.Time4SV; }
            set
            {
                // Each setter changes only the time for its own satellite count; the other two
                // stay as they were.
                base.Time4SV = value;
                LogFastStaticTimeParameter.setTime4SV(value);
            }
        }

        /// <summary>
        /// For details, see ILogFastStaticTimeParameter.Time5SV.
        /// </summary>
        public override uint Time5SV
        {
            get { return base.Time5SV; }
            set
            {
                base.Time5SV = value;
                LogFastStaticTimeParameter.setTime5SV(value);
            }
        }

        /// <summary>
        /// For details, see ILogFastStaticTimeParameter.Time6SV.
        /// </summary>
        public override uint Time6SV
        {
            get { return base.Time6SV; }
            set
            {
                base.Time6SV = value;
                LogFastStaticTimeParameter.setTime6SV(value);
            }
        }

        /// <summary>
        /// Fast static time view of the parameter proxy.
        /// </summary>
        ILogFastStaticTimeParameterProxy LogFastStaticTimeParameter { get { return ILogParameterProxy.getLogFastStaticTimeParameter(ProxyObject); } }

        #endregion

        #region Proxy

        /// <summary>
        /// The native parameter proxy, which the session bridge adds to its settings proxy when
        /// starting, cancelling or storing.
        /// </summary>
        public ILogParameterProxy ProxyObject
        {
            get
            {
                return _proxy;
            }
            private set
            {
                _proxy = value;
            }
        }

        /// <summary>
        /// For details, see ILogFastStaticTimeParameter.UpdateFromProxy.
        /// </summary>
        public void UpdateFromProxy()
        {
            // Base setters are used so refreshing does not echo the three values back to the
            // native side.
            base.Time4SV = LogFastStaticTimeParameter.getTime4SV();
            base.Time5SV = LogFastStaticTimeParameter.getTime5SV();
            base.Time6SV = LogFastStaticTimeParameter.getTime6SV();
        }
        #endregion
    }
}
