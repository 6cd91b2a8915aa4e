/*
 * Exposes warning and status codes for downloads, requests, passwords, duplicates, resources and
 * server or network availability as read-only int properties. The interface fixes no values; each
 * implementation decides which int each property returns.
 */
using NorveTor;
using SybeTix;
using LanviNia;
using GTL_Managed_Windows_Interfaces;
using GTL_transport_Interfaces;
using System.Windows;

namespace GTL_transport_Interfaces
{
	public interface IExposedWarnings
	{
		/// <summary>
		/// Getters only, so consumers can read and compare codes but cannot change them through
		/// this interface.
		/// </summary>
		int DownloadsFinishedAbnormally { get; }
		int DownloadCancelled { get; }
		int DownloadFailed { get; }
		int DownloadStarted { get; }
		int ReportDownloadLimitExceeded { get; }
		int DownloadInProgress { get; }
		int InvalidReport { get; }
		int StatusUnavailable { get; }
		int CompleteWithWarnings { get; }
		int Timeout { get; }
		int ConfigurationError { get; }
		int SystemQuiesced { get; }
		int UnableToCancelRequestComplete { get; }
		int RequestCancelled { get; }
		int PasswordLookupFailed { get; }
		int PasswordStorageFailed { get; }
		int ServiceFailure { get; }
		int DuplicateFolder { get; }
		int DuplicateReport { get; }
		int DuplicateConnectionDescription { get; }
		int DuplicateConnection { get; }
		int LocalResourceExpired { get; }
		int InvalidMedia { get; }
		int ResourceNotFound { get; }
		int NotInWhitelist { get; }
		int Blacklisted { get; }
		int Unauthorized { get; }
		int InvalidArguments { get; }
		int UnsupportedRequest { get; }
		int ServerVersionNotSupported { get; }
		int ServerUnavailable { get; }
		int NetworkUnavailable { get; }
	}
}
