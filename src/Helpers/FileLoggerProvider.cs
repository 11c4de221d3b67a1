/*
 * Gives the logging framework a new FileLogger for each category.
 */
using Microsoft.Extensions.Logging;

namespace ERP54Reports.Helpers
{
    public class FileLoggerProvider : ILoggerProvider
    {
        public ILogger CreateLogger(string categoryName) => new FileLogger(categoryName);

        public void Dispose() { }
    }
}
