/*
 * Builds and runs the web host: it hands configuration to the static connection and mail helpers,
 * registers four EF Core contexts whose engine one setting picks, sets up JWT bearer validation,
 * and registers the report services, repository, API client and background worker. Connection
 * strings are read inside the AddDbContext callbacks, when a context's options are built.
 */
using System.Text;
using ERP54Reports;
using ERP54Reports.Business;
using ERP54Reports.Business.AccountsReportBusiness;
using ERP54Reports.Business.Authenticate;
using ERP54Reports.Business.PurchaseOrderReportBusiness;
using ERP54Reports.Business.SalesOrderReportBusiness;
using ERP54Reports.Business.DeliveryNoteReportBusiness;
using ERP54Reports.Business.PhysicalStockReportBusiness;
using ERP54Reports.Business.PurchaseReportBusiness;
using ERP54Reports.Business.PurchaseReturnReportBusiness;
using ERP54Reports.Business.QuotationReportBusiness;
using ERP54Reports.Business.ReceiptNoteReportBusiness;
using ERP54Reports.Business.RepackingReportBusiness.cs;
using ERP54Reports.Business.SalesReportBusiness;
using ERP54Reports.Business.SalesReturnReportBusiness;
using ERP54Reports.Business.StockReportBusiness;
using ERP54Reports.Classs;
using ERP54Reports.Data;
using ERP54Reports.Helpers;
using ERP54Reports.Models;
using ERP54Reports.Repositories;
using ERP54Reports.Services;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;

var builder = WebApplication.CreateBuilder(args);
var configuration = builder.Configuration;

// Must run before any context is built, since the company and start-up context callbacks read
// their connection strings through ConnectionHelper.
ConnectionHelper.Configure(configuration);
MailService.Configure(configuration);
builder.Logging.AddProvider(new FileLoggerProvider());

// "Database:Provider" picks the engine for every context: SQL Server, or SQLite as its stand-in.
void UseDatabase(DbContextOptionsBuilder options, string connectionString)
{
    // Exact, case-sensitive match: a missing value or "sqlite" in lower case selects SQL Server.
    if (configuration["Database:Provider"] == "Sqlite")
        options.UseSqlite(connectionString);
    else
        options.UseSqlServer(connectionString);
}

// CompanyCode is read whenever these options are built, so with a Company string
// "Server=s;Database={0}" and code C1 the context opens Database=C1, and a later change applies to
// contexts built afterwards.
builder.Services.AddDbContext<Erp54DbContext>(options => UseDatabase(options, ConnectionHelper.GetLocalConnectionStringActive(ConnectionHelper.CompanyCode)));
builder.Services.AddDbContext<DcsstartupContext>(options => UseDatabase(options, ConnectionHelper.GetLocalRalnezoStartUpConnection()));
// This and ApplicationDbContext share the SqlServer connection string, so both sets of tables live
// in one database; the ! only silences the null warning.
builder.Services.AddDbContext<AppDbContext>(options => UseDatabase(options, configuration.GetConnectionString("SqlServer")!));
builder.Services.AddDbContext<ApplicationDbContext>(options => UseDatabase(options, configuration.GetConnectionString("SqlServer")!));

// Jwt:Key's text becomes the signing key as UTF-8 bytes, so changing the setting makes tokens
// issued before it fail validation.
builder.Services.AddAuthentication(JwtBearerDefaults.AuthenticationScheme)
    .AddJwtBearer(options =>
    {
        // The same key, issuer and audience that AuthenticationHelper signs its tokens with.
        options.TokenValidationParameters = new TokenValidationParameters
        {
            ValidateIssuer = true,
            ValidateAudience = true,
            ValidateLifetime = true,
            ValidateIssuerSigningKey = true,
            ValidIssuer = configuration["Jwt:Issuer"],
            ValidAudience = configuration["Jwt:Audience"],
            IssuerSigningKey = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(configuration["Jwt:Key"]!))
        };
    });
builder.Services.AddAuthorization();

// Scoped registrations give each request its own instances; every report pairs a concrete helper
// with a business class resolved through its interface.
builder.Services.AddScoped<AuthenticationHelper>();
builder.Services.AddScoped<IAuthenticationBusiness, AuthenticationBusiness>();
builder.Services.AddScoped<AccountsReportHelper>();
builder.Services.AddScoped<IAccountsReportBusiness, AccountsReportBusiness>();
builder.Services.AddScoped<PurchaseOrderReportHelper>();
builder.Services.AddScoped<IPurchaseOrderReportBusiness, PurchaseOrderReportBusiness>();
builder.Services.AddScoped<SalesOrderReportHelper>();
builder.Services.AddScoped<ISalesOrderReportBusiness, SalesOrderReportBusiness>();
builder.Services.AddScoped<SalesReportHelper>();
builder.Services.AddScoped<ISalesReportBusiness, SalesReportBusiness>();
builder.Services.AddScoped<PurchaseReportHelper>();
builder.Services.AddScoped<IPurchaseReportBusiness, PurchaseReportBusiness>();
builder.Services.AddScoped<PurchaseReturnReportHelper>();
builder.Services.AddScoped<IPurchaseReturnReportBusiness, PurchaseReturnReportBusiness>();
builder.Services.AddScoped<SalesReturnReportHelper>();
builder.Services.AddScoped<ISalesReturnReportBusiness, SalesReturnReportBusiness>();
builder.Services.AddScoped<DeliveryNoteReportHelper>();
builder.Services.AddScoped<IDeliveryNoteReportBusiness, DeliveryNoteReportBusiness>();
builder.Services.AddScoped<ReceiptNoteReportHelper>();
builder.Services.AddScoped<IReceiptNoteReportBusiness, ReceiptNoteReportBusiness>();
builder.Services.AddScoped<RepackingReportHelper>();
builder.Services.AddScoped<IRepackingReportBusiness, RepackingReportBusiness>();
builder.Services.AddScoped<PhysicalStockReportHelper>();
builder.Services.AddScoped<IPhysicalStockReportBusiness, PhysicalStockReportBusiness>();
builder.Services.AddScoped<QuotationReportHelper>();
builder.Services.AddScoped<IQuotationReportBusiness, QuotationReportBusiness>();
builder.Services.AddScoped<StockReportHelper>();
builder.Services.AddScoped<IStockReportBusiness, StockReportBusiness>();
builder.Services.AddScoped<IJwtTokenService, JwtTokenService>();
builder.Services.AddScoped<ISalesService, SalesService>();
// Registers ApiService as a typed client, built with an HttpClient from the factory.
builder.Services.AddHttpClient<ApiService>();
builder.Services.AddScoped<ISqlRepository, SqlRepository>();
// Resolved from the root provider, so any scoped service it needs must come from a scope, not its
// constructor.
builder.Services.AddHostedService<Worker>();

builder.Services.AddControllers();

var app = builder.Build();

// Authentication must come before authorization so the bearer token has set the user before access
// rules are checked.
app.UseAuthentication();
app.UseAuthorization();
app.MapControllers();

app.Run();

public partial class Program { }
