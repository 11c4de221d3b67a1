/*
 * Exposes REST endpoints that create, read, update and delete employees, both in SQL Server
 * through Entity Framework and in a MongoDB collection, plus endpoints that copy employees between
 * the two stores. The constructor connects to MongoDB from configuration and makes sure the
 * "Employees" collection exists, so every Mongo action works on that one collection. SQL rows and
 * Mongo documents share only the copied Name, Position and Salary, with no id carried across. The
 * de-duplicating syncs treat an equal Name and Position pair as the same employee. Most actions
 * catch exceptions and return 500 with the exception message.
 */
using System.Xml.Linq;
using ERP54Reports.Data;
using ERP54Reports.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using MongoDB.Bson;
using MongoDB.Driver;

namespace ERP54Reports.Controllers
{

    [Route("api/[controller]")]
    [ApiController]
    public class EmployeeController : ControllerBase
    {
        private readonly AppDbContext _context; // SQL Server Context
        private readonly IMongoDatabase? _mongoDatabase;
        /// <summary>
        /// Handle to the "Employees" collection that every Mongo action reads and writes.
        /// </summary>
        private readonly IMongoCollection<MongoEmployee>? _mongoCollection;


        [HttpPost("AddToSql")]
        public async Task<IActionResult> AddToSql([FromBody] Employee employee)
        {
            // A null body gets 400 before the database is touched.
            if (employee == null)
                return BadRequest("Employee data is required.");

            try
            {
                // Add only starts tracking the entity, and SaveChangesAsync writes it; the
                // response returns that same instance, so values the database sets on save show up
                // in it.
                _context.Employees.Add(employee);
                await _context.SaveChangesAsync();

                return Ok(new { Message = "Employee added successfully to SQL Server.", Employee = employee });
            }
            catch (Exception ex)
            {
                // The exception text is returned to the caller in the response body.
                return StatusCode(500, $"Internal server error: {ex.Message}");
            }
        }


        /// <summary>
        /// ASP.NET Core creates a controller per request, so each request served here builds a
        /// Mongo client and synchronously lists and possibly creates the collection.
        /// </summary>
        public EmployeeController(AppDbContext context, IConfiguration config)
        {
            _context = context;

            // MongoDB setup
            var client = new MongoClient(config["MongoDB:ConnectionString"]); // Build mongo instance

            _mongoDatabase = client.GetDatabase(config["MongoDB:DatabaseName"]); // get database from mongo instance

            string collectionName = "Employees";

            // Reads every collection name in the database so the collection is created only when
            // it is absent.
            var collectionList = _mongoDatabase.ListCollectionNames().ToList();

            // Create collection if it does not exist
            if (!collectionList.Contains(collectionName))
            {
                _mongoDatabase.CreateCollection(collectionName);
            }

            // get the collection from mongoDB
            _mongoCollection = _mongoDatabase.GetCollection<MongoEmployee>(collectionName);
        }

        /// <summary>
        /// Copies every SQL employee into Mongo as a new document with no duplicate check, so each
        /// call adds another full copy of the table; SyncToMongoALL is the variant that skips
        /// existing Name and Position pairs.
        /// </summary>
        [HttpPost("SyncToMongo")]
        public async Task<IActionResult> SyncToMongo()
        {
            var employees = await _context.Employees.ToListAsync();

            // An empty SQL table gives 404 and writes nothing.
            if (employees.Count == 0)
                return NotFound("No employees found in SQL Server.");

            // The SQL key is not copied, so the new documents keep no link back to their rows.
            var mongoEmployees = employees.Select(e => new MongoEmployee
            {
                Name = e.Name,
                Position = e.Position,
                Salary = e.Salary
            }).ToList();

            // One batch insert; an exception here is not caught and goes to the framework's error
            // handling.
            await _mongoCollection.InsertManyAsync(mongoEmployees);

            return Ok($"{mongoEmployees.Count} employees synced to MongoDB.");
        }



        //---------------------SQL-CRUD----------------------------

        [HttpGet("GetAllFromSql")]
        public async Task<IActionResult> GetAllFromSql()
        {
            try
            {
                // Loads the whole table in one query, with no paging.
                var employees = await _context.Employees.ToListAsync();
                return Ok(employees);
            }
            catch (Exception ex)
            {
                return StatusCode(500, $"Internal server error: {ex.Message}");
            }
        }

        [HttpGet("GetFromSql/{id}")]
        public async Task<IActionResult> GetFromSql(int id)
        {
            try
            {
                // FindAsync looks up by primary key, returning an already tracked entity without a
                // query when the context holds one; null means no row.
                var employee = await _context.Employees.FindAsync(id);

                if (employee == null)
                    return NotFound($"Employee with ID {id} not found.");

                return Ok(employee);
            }
            catch (Exception ex)
            {
                return StatusCode(500, $"Internal server error: {ex.Message}");
            }
        }

        [HttpPut("UpdateInSql/{id}")]
        public async Task<IActionResult> UpdateInSql(int id, [FromBody] Employee updatedEmployee)
        {
            try
            {
                var employee = await _context.Employees.FindAsync(id);

                if (employee == null)
                    return NotFound($"Employee with ID {id} not found.");

                // Only these three fields are copied from the body, and the route id alone picks
                // the row that changes.
                employee.Name = updatedEmployee.Name;
                employee.Position = updatedEmployee.Position;
                employee.Salary = updatedEmployee.Salary;

                // The entity is already tracked from FindAsync, so Update marks it modified and
                // SaveChangesAsync writes it.
                _context.Employees.Update(employee);
                await _context.SaveChangesAsync();

                return Ok(new { Message = "Employee updated successfully in SQL Server.", Employee = employee });
            }
            catch (Exception ex)
            {
                return StatusCode(500, $"Internal server error: {ex.Message}");
            }
        }

        [HttpDelete("DeleteFromSql/{id}")]
        public async Task<IActionResult> DeleteFromSql(int id)
        {
            try
            {
                var employee = await _context.Employees.FindAsync(id);

                if (employee == null)
                    return NotFound($"Employee with ID {id} not found.");

                // Remove marks the row deleted, and SaveChangesAsync sends the delete.
                _context.Employees.Remove(employee);
                await _context.SaveChangesAsync();

                return Ok($"Employee with ID {id} deleted successfully from SQL Server.");
            }
            catch (Exception ex)
            {
                return StatusCode(500, $"Internal server error: {ex.Message}");
            }
        }



        //-----------------MONGODB-CRUD--------------------------


        [HttpGet("GetAllFromMongo")]
        public async Task<IActionResult> GetAllFromMongo()
        {
            try
            {
                // An always-true filter returns every document in the collection.
                var employees = await _mongoCollection.Find(_ => true).ToListAsync();
                return Ok(employees);
            }
            catch (Exception ex)
            {
                return StatusCode(500, $"Internal server error: {ex.Message}");
            }
        }

        [HttpGet("GetFromMongo/{id}")]
        public async Task<IActionResult> GetFromMongo(string id)
        {
            try
            {
                // A string that is not 24 hex digits makes the ObjectId constructor throw, which
                // the catch turns into 500 rather than 404.
                var objectId = new ObjectId(id); // Convert string to ObjectId
                // Matches on the ObjectId's string form, which is lowercase hex, so an id sent in
                // uppercase still matches a stored lowercase value.
                var employee = await _mongoCollection.Find(x => x.Id == objectId.ToString()).FirstOrDefaultAsync();

                if (employee == null)
                    return NotFound($"Employee with ID {id} not found in MongoDB.");

                return Ok(employee);
            }
            catch (Exception ex)
            {
                return StatusCode(500, $"Internal server error: {ex.Message}");
            }
        }

        [HttpPut("UpdateInMongo/{id}")]
        public async Task<IActionResult> UpdateInMongo(string id, [FromBody] MongoEmployee updatedEmployee)
        {
            try
            {
                var objectId = new ObjectId(id);
                // Looked up first so a missing document gives 404; the update below does not
                // report how many documents it matched.
                var existingEmployee = await _mongoCollection.Find(x => x.Id == objectId.ToString()).FirstOrDefaultAsync();

                if (existingEmployee == null)
                    return NotFound($"Employee with ID {id} not found in MongoDB.");
                // Sets only these three fields and leaves Id and any other stored fields
                // untouched; values from the body, nulls included, are written as given.
                var update = Builders<MongoEmployee>.Update
                    .Set(x => x.Name, updatedEmployee.Name)
                    .Set(x => x.Position, updatedEmployee.Position)
                    .Set(x => x.Salary, updatedEmployee.Salary);

                await _mongoCollection.UpdateOneAsync(x => x.Id == objectId.ToString(), update);

                // Echoes the route id rather than returning the updated document.
                return Ok(new { Message = "Employee updated successfully in MongoDB.", Id = id});
            }
            catch (Exception ex)
            {
                return StatusCode(500, $"Internal server error: {ex.Message}");
            }
        }


        [HttpDelete("DeleteFromMongo/{id}")]
        public async Task<IActionResult> DeleteFromMongo(string id)
        {
            try
            {
                var objectId = new ObjectId(id);
                // DeletedCount shows whether any document matched, so no lookup is needed before
                // the delete.
                var result = await _mongoCollection.DeleteOneAsync(x => x.Id == objectId.ToString());

                if (result.DeletedCount == 0)
                    return NotFound($"Employee with ID {id} not found in MongoDB.");

                return Ok($"Employee with ID {id} deleted successfully from MongoDB.");
            }
            catch (Exception ex)
            {
                return StatusCode(500, $"Internal server error: {ex.Message}");
            }
        }

        [HttpPost("AddToMongo")]
        public async Task<IActionResult> AddToMongo([FromBody] MongoEmployee employee)
        {
            // A null body gets 400, as in the SQL insert.
            if (employee == null)
                return BadRequest("Employee data is required.");

            try
            {
                await _mongoCollection.InsertOneAsync(employee);

                return Ok(new { Message = "Employee added successfully to MongoDB.", Employee = employee });
            }
            catch (Exception ex)
            {
                return StatusCode(500, $"Internal server error: {ex.Message}");
            }
        }


        /// <summary>
        /// Inserts only the SQL employees whose Name and Position pair is not already in Mongo,
        /// with one query and one insert per employee. Salary is not compared, so a matching
        /// employee with a different salary is skipped, not updated. Example: SQL rows (Ann, Clerk)
        /// and (Bob, Clerk), with Mongo already holding (Ann, Clerk), insert one document and
        /// report 1.
        /// </summary>
        [HttpPost("SyncToMongoALL")]
        public async Task<IActionResult> SyncToMongoALL()
        {
            var employees = await _context.Employees.ToListAsync();

            if (employees.Count == 0)
                return NotFound("No employees found in SQL Server.");

            int insertedCount = 0;

            foreach (var e in employees)
            {
                // Each insert completes before the next check, so two SQL rows with the same Name
                // and Position produce only one document.
                bool exists = await _mongoCollection.Find(x => x.Name == e.Name && x.Position == e.Position).AnyAsync();

                if (!exists)
                {

                    var mongoEmployee = new MongoEmployee
                    {
                        Name = e.Name,
                        Position = e.Position,
                        Salary = e.Salary
                    };

                    await _mongoCollection.InsertOneAsync(mongoEmployee);
                    insertedCount++;
                }
            }


            return Ok($"{insertedCount} new employees synced to MongoDB (duplicates skipped).");
        }


        /// <summary>
        /// Works in the reverse direction under the same Name and Position rule, and returns 404
        /// when the Mongo collection is empty.
        /// </summary>
        [HttpPost("SyncToSql")]
        public async Task<IActionResult> SyncToSql()
        {
            var mongoEmployees = await _mongoCollection.Find(_ => true).ToListAsync();

            if (mongoEmployees.Count == 0)
                return NotFound("No employees found in MongoDB.");


            int insertedCount = 0;

            foreach (var me in mongoEmployees)
            {
                // Runs one existence query against SQL Server for each Mongo document.
                bool exists = await _context.Employees.AnyAsync(e => e.Name == me.Name && e.Position == me.Position);

                if (!exists)
                {

                    var employee = new Employee
                    {
                        Name = me.Name,
                        Position = me.Position,
                        Salary = me.Salary
                    };

                    _context.Employees.Add(employee);
                    await _context.SaveChangesAsync(); // saved at once, so a later duplicate in MongoDB finds it
                    insertedCount++;
                }
            }
            

            return Ok($"{insertedCount} new employees synced to SQL Server (duplicates skipped).");
        }

        /// <summary>
        /// A second read-all under another route, overloading the GetFromMongo name; it has no
        /// try/catch, so failures do not become the 500 message.
        /// </summary>
        [HttpGet("FromMongo")]
        public async Task<IActionResult> GetFromMongo()
        {
            var employees = await _mongoCollection.Find(_ => true).ToListAsync();
            return Ok(employees);
        }

    }

}
