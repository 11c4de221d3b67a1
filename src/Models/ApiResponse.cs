/*
 * Wraps a payload of any type T with a success flag.
 */
namespace ERP54Reports.Models
{
    public class ApiResponse<T>
    {
        public bool Success { get; set; }
        public T Data { get; set; }
    }
}
