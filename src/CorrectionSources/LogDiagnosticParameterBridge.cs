using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;


namespace CorrectionSources
{
    /// <summary>
    /// Internal wrapper for Log Diagnostic Parameter.
    ///
    /// SHALL NOT BE USED BY APPLICATIONS!!!
    /// </summary>
    internal class LogDiagnosticParameterBridge : LogDiagnosticParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        #region Members

        private ILogParameterProxy _proxy;

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="proxy">wrapper object, for which the LogDiagnosticParameter is written</param>
        public LogDiagnosticParameterBridge(ILogParameterProxy proxy)
        {
            ProxyObject = proxy;
            // Loads the current native values at once, so the getters match the native side from
            // construction on.
            UpdateFromProxy();
        }
        #endregion

        #region Properties

        /// <summary>
        /// For details, see ILogDiagnosticParameter.Corrections.
        /// </summary>
        public override bool Corrections
        {
            get
            {
                return base.Corrections;
            }
            set
            {
                // The local value changes before the native call; if that call throws, the two
                // sides differ.
                base.Corrections = value;
                LogDiagnosticParameter.setCorrections(value);
            }
        }

        /// <summary>
        /// For details, see ILogDiagnosticParameter.Diagnostics.
        /// </summary>
        public override bool Diagnostics
        {
            get
            {
                return base.Diagnostics;
            }
            set
            {
                base.Diagnostics = value;
                LogDiagnosticParameter.setDiagnostics(value);
            }
        }

        /// <summary>
        /// For details, see ILogDiagnosticParameter.PositionInterval.
        /// </summary>
        public override double PositionInterval
        {
            get
            {
                return base.PositionInterval;
            }
            set
            {
                base.PositionInterval = value;
                LogDiagnosticParameter.setPositionInterval(value);
            }
        }

        /// <summary>
        /// Diagnostic view of the parameter proxy.
        /// </summary>
        ILogDiagnosticParameterProxy LogDiagnosticParameter { get { return ILogParameterProxy.getLogDiagnosticParameter(ProxyObject); } }

        #endregion

        #region Proxy

        /// <summary>
        /// For details, see ILogSettingsParameter.ProxyObject
        /// </summary>
        public ILogParameterProxy ProxyObject { get { return _proxy; } private set { _proxy = value; } }

        /// <summary>
        /// For details, see ILogSettingsParameter.UpdateFromProxy
        /// </summary>
        public void UpdateFromProxy()
        {
            // Base setters are used so that refreshing from the native side does not write the
            // same values back to it.
            base.Corrections = LogDiagnosticParameter.getCorrections();
            base.Diagnostics = LogDiagnosticParameter.getDiagnostics();
            base.PositionInterval = LogDiagnosticParameter.getPositionInterval();
        }

        #endregion
    }
}
