/*
 * Maps the book table with BookId as its int key, which EF Core by convention treats as
 * database-generated. The text columns are Unicode, and BookDescription has no length limit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ERP54Reports.Models;

[Table("book")]
public partial class Book
{
    [Key]
    [Column("book_id")]
    public int BookId { get; set; }

    [Column("book_description")]
    public string? BookDescription { get; set; }

    [Column("book_author")]
    [StringLength(1000)]
    public string? BookAuthor { get; set; }

    [Column("book_title")]
    [StringLength(1000)]
    public string? BookTitle { get; set; } = null;
}
