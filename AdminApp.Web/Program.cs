/*
 * Builds and runs the web server. Create resolves the database path against the application
 * folder, writes that path back into configuration, and creates the file from Schema.sql if it is
 * absent. It then serves the ClientBin folder as static files, maps the same domain service at two
 * addresses and calls MapSignIn. Create returns the app without running it; Main runs it.
 */
using System;
using System.IO;
using System.Web.DomainServices;
using AdminApp.Web.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.FileProviders;

namespace AdminApp.Web
{
    /// <summary>
    /// The server: dotnet AdminApp.Web.dll --urls http://127.0.0.1:PORT [--Database FILE].
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Create(args).Run();
        }

        /// <summary>
        /// Builds the server; a new database file gets the schema of Schema.sql.
        /// </summary>
        public static WebApplication Create(string[] args)
        {
            // With the content root set to the executable's folder, a relative Database setting
            // and ClientBin resolve there rather than in the working directory.
            WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            // An absolute Database value comes through Path.Combine unchanged, and a missing one
            // makes Path.Combine throw.
            string database = Path.Combine(builder.Environment.ContentRootPath, builder.Configuration["Database"]);
            // The domain service opens the file named by this setting, so storing the resolved
            // path makes both use the same file.
            builder.Configuration["Database"] = database;
            // Only a new file gets the schema; an existing file is used as it is.
            if (!File.Exists(database))
            {
                using (SqliteConnection connection = new SqliteConnection("Data Source=" + database))
                {
                    connection.Open();
                    SqliteCommand command = connection.CreateCommand();
                    command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema.sql"));
                    command.ExecuteNonQuery();
                }
            }

            WebApplication app = builder.Build();
            string clientBin = Path.Combine(builder.Environment.ContentRootPath, "ClientBin");
            // PhysicalFileProvider needs an existing directory, so the folder is created first.
            Directory.CreateDirectory(clientBin);
            // ServeUnknownFileTypes lets files with extensions missing from the content-type map,
            // such as the assemblies that GetCustomDllPath names, be downloaded.
            app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(clientBin), RequestPath = "/ClientBin", ServeUnknownFileTypes = true });
            app.MapDomainService<DigitalSignageDomainService>("Web-Services-DigitalSignageDomainService.svc");
            app.MapDomainService<DigitalSignageDomainService>("AdminApp-Web-Services-DigitalSignageDomainService.svc");
            app.MapSignIn();
            return app;
        }
    }
}
