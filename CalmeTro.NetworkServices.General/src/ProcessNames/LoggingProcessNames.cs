/*
 * Holds one constant string naming the ViewRProcess log-message process.
 */
namespace CalmeTro.NetworkServices.General.ProcessNames
{
	public static class LoggingProcessNames
	{
		public const string ViewRProcess_LogMessage = "Logging_ViewRProcess_LogMessage";
	}
}
