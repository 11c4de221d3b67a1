/*
 * Entity Framework Core context exposing an Employees set; provider and connection settings arrive
 * through the options passed to the constructor.
 */
using Microsoft.EntityFrameworkCore;
using ERP54Reports.Models;
using System.Security.Claims;

namespace ERP54Reports.Data
{
    public class AppDbContext:DbContext
    {
        public AppDbContext(DbContextOptions<AppDbContext>options):base(options) { }
        public DbSet<Employee>Employees { get; set; }
    }
}
