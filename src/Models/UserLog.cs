/*
 * Maps the UserLogs table, keyed by an int LogID column rather than numeric(18, 0).
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ERP54Reports.Models;

[Table("UserLogs")]
public class UserLog
{
    [Key]
    [Column("LogID")]
    public int LogId { get; set; }
}
