/*
 * Holds an employee's id, name, position and salary, with no mapping attributes.
 */
namespace ERP54Reports.Models;

public class Employee
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Position { get; set; }
    public decimal Salary { get; set; }
}
