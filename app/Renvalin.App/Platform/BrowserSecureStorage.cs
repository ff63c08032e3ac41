using System.Text.Json;
using Renvalin.Shared;

namespace Renvalin.App.Platform;

/// <summary>
/// The device's secure storage, for a browser host: one JSON file in the app's data folder, so
/// what is set survives a restart of the app. One instance serves the host, as one device.
/// </summary>
public class BrowserSecureStorage(string file) : IMySecureStorage
{
    private readonly object gate = new();

    public Task<string?> GetAsync(string key)
    {
        lock (gate)
            return Task.FromResult(Read().GetValueOrDefault(key));
    }

    public Task SetAsync(string key, string value)
    {
        lock (gate)
        {
            var values = Read();
            values[key] = value;
            Write(values);
        }
        return Task.CompletedTask;
    }

    public bool Remove(string key)
    {
        lock (gate)
        {
            var values = Read();
            var removed = values.Remove(key);
            Write(values);
            return removed;
        }
    }

    private Dictionary<string, string> Read() =>
        File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) : new();

    private void Write(Dictionary<string, string> values)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(file)!);
        File.WriteAllText(file, JsonSerializer.Serialize(values));
    }
}
