// Stand-in for the host's HIWebService.LogService: hands the adapter a log4net logger (the served
// log4net package does the logging).
using log4net;

namespace HIWebService
{
    public static class LogService
    {
        private static readonly ILog logger = LogManager.GetLogger("Cynozo.HI.Adapter");

        public static ILog Logger
        {
            get { return logger; }
        }
    }
}
