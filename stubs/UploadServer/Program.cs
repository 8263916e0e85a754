// Stand-in for the server that receives the session log: it listens on loopback only, saves each
// posted form file "theFile" into a folder and answers with the name and byte count it saved.
// Settings: --port (default 5080), --folder (default "uploads").
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseUrls("http://127.0.0.1:" + (builder.Configuration["port"] ?? "5080"));
WebApplication app = builder.Build();
string folder = Path.GetFullPath(app.Configuration["folder"] ?? "uploads");
Directory.CreateDirectory(folder);

app.MapPost("/upload", async (HttpRequest request) =>
{
    IFormFile file = (await request.ReadFormAsync()).Files["theFile"];
    if (file == null)
    {
        return Results.BadRequest("no form file \"theFile\"");
    }
    string name = Path.GetFileName(file.FileName);
    using (FileStream saved = File.Create(Path.Combine(folder, name)))
    {
        await file.CopyToAsync(saved);
    }
    return Results.Text("saved " + name + " (" + file.Length + " bytes)");
});

app.Run();
