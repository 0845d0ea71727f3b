/*
 * Appends each logged exception as one line to a text file at a fixed path.
 */
using Zentato.Downloader.Installer.Application.Abstractions.Services;

namespace Zentato.Downloader.Installer.Application.Services;

public class LoggerService : ILoggerService
{
    private readonly string _logPath;

    public LoggerService(string logPath)
    {
        _logPath = logPath;
    }

    public void LogError(Exception exception)
    {
        // Each line has a round-trip local timestamp, then the exception's ToString with its type,
        // message and stack; the file is created if it is missing.
        File.AppendAllText(_logPath, $"{DateTime.Now:O} {exception}{Environment.NewLine}");
    }
}
