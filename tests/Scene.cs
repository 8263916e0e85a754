using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is global, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A fresh scene from the example's host, with its own data folder and the printed output kept.
public abstract class Scene : IDisposable
{
    protected readonly string Data = Directory.CreateTempSubdirectory("scene").FullName;
    protected readonly StringWriter Output = new StringWriter();
    readonly TextWriter console = Console.Out;
    protected Host Host;

    protected Scene()
    {
        Console.SetOut(Output);
        Host = new Host(Data, "http://127.0.0.1:9/upload");
    }

    protected void Do(params string[] commands)
    {
        foreach (string command in commands)
        {
            Host.Execute(command);
        }
    }

    protected bool Shown(string path)
    {
        return Host.Find(path).activeSelf;
    }

    protected bool Playing(string sound)
    {
        return Host.Find(sound).GetComponent<AudioSource>().isPlaying;
    }

    protected static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.Equal(expected.ToString(), actual.ToString());
    }

    public virtual void Dispose()
    {
        Console.SetOut(console);
        Directory.Delete(Data, true);
    }
}
