/*
 * Logger that appends every message, at every level, to Logs/<yyyy-MM-dd>/app-log.txt under the
 * application base directory. Each line holds the local time, level, category and formatted
 * message, followed by the exception text when there is one. Scopes are not supported.
 */
using Microsoft.Extensions.Logging;
using System;
using System.IO;

namespace ERP54Reports.Helpers
{

    public  class FileLogger : ILogger
    {
        private readonly string _categoryName;
        private readonly string _basePath;
        /// <summary>
        /// The lock is static, so every instance of every category shares it, because they all
        /// write to the same daily file.
        /// </summary>
        private static readonly object _writeLock = new object();

        public FileLogger(string categoryName)
        {
            _categoryName = categoryName;
            _basePath = Path.Combine(AppContext.BaseDirectory, "Logs");
        }

        public IDisposable? BeginScope<TState>(TState? state) => null;

        public bool IsEnabled(LogLevel logLevel) => true;

        public void Log<TState>(LogLevel logLevel, EventId eventId,
            TState? state, Exception? exception, Func<TState?, Exception?, string?> formatter)
        {
            // The folder is chosen from the current date on each call, so output moves to a new
            // day's folder after midnight.
            var datePart = DateTime.Now.ToString("yyyy-MM-dd");
            var folderPath = Path.Combine(_basePath, datePart);
            if (!Directory.Exists(folderPath))
                Directory.CreateDirectory(folderPath);

            var filePath = Path.Combine(folderPath, $"app-log.txt");
            var logMessage = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{logLevel}] {_categoryName} - {formatter.Invoke(state, exception)}";
            if (exception != null)
            {
                logMessage += Environment.NewLine + exception;
            }

            // Each call opens, appends to and closes the file; a shared lock serialises
            // concurrent writers.
            lock (_writeLock)
            {
                File.AppendAllText(filePath, logMessage + Environment.NewLine);
            }
        }
    }
}
