using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is global, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A fresh scene from the example's host, with its own data folder and the printed output kept.
public abstract class Scene : IDisposable
{
    // Where the scripts move their snapshots; the files a test makes there are removed after it.
    protected const string Dcim = "/mnt/sdcard/DCIM/ABCLearn/";
    readonly HashSet<string> shotsBefore = new HashSet<string>(Directory.Exists(Dcim) ? Directory.GetFiles(Dcim) : new string[0]);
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

    protected List<string> NewShots()
    {
        return Directory.GetFiles(Dcim).Where(f => !shotsBefore.Contains(f)).ToList();
    }

    public void Dispose()
    {
        NewShots().ForEach(File.Delete);
        Console.SetOut(console);
        Directory.Delete(Data, true);
    }
}
