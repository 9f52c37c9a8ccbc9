/*
 * Round-trips a scene through RTSLTypeModel. It builds three assets with matching identifiers,
 * serializes them to the file named by the single argument, reads that file back with the same
 * model, and prints the file size and one line per loaded asset.
 */
using System;
using System.IO;
using Battlehub.RTSL;
using UnityEngine;
using UnityEngine.Battlehub.SL2;

public static class Program
{
    public static int Main(string[] args)
    {
        // Exactly one argument, the output path, is required; otherwise usage goes to stderr and
        // the exit code is 2.
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- <file>");
            return 2;
        }

        PersistentRuntimeScene scene = new PersistentRuntimeScene
        {
            Assets = new PersistentObject[]
            {
                new PersistentGameObject(),
                new PersistentTransform
                {
                    position = new Vector3 { x = 1, y = 2, z = 3 },
                    rotation = new Quaternion { x = 0, y = 0.7071068f, z = 0, w = 0.7071068f },
                    localScale = new Vector3 { x = 2, y = 2, z = 2 },
                },
                new PersistentTexture2D { m_bytes = new byte[] { 137, 80, 78, 71 }, m_isReadable = true },
            },
            AssetIdentifiers = new[] { 100, 101, 102 },
        };

        RTSLTypeModel model = new RTSLTypeModel();
        // File.Create truncates any existing file, and the using block closes it so the bytes are
        // flushed before the same path is reopened.
        using (FileStream file = File.Create(args[0]))
        {
            model.Serialize(file, scene);
        }

        PersistentRuntimeScene loaded;
        using (FileStream file = File.OpenRead(args[0]))
        {
            // Passing null as the existing value makes the model build a new scene rather than
            // fill one in.
            loaded = (PersistentRuntimeScene)model.Deserialize(file, null, typeof(PersistentRuntimeScene));
        }

        Console.WriteLine("{0}: {1} bytes, {2} assets", args[0], new FileInfo(args[0]).Length, loaded.Assets.Length);
        for (int i = 0; i < loaded.Assets.Length; i++)
        {
            // Index i pairs each asset with AssetIdentifiers[i], so the loaded identifier array
            // must be at least as long as Assets.
            Console.WriteLine("  [{0}] id {1}: {2}", i, loaded.AssetIdentifiers[i], Describe(loaded.Assets[i]));
        }
        return 0;
    }

    private static string Describe(PersistentObject asset)
    {
        // Assets that are neither transforms nor textures print only their type name.
        PersistentTransform transform = asset as PersistentTransform;
        if (transform != null)
        {
            return string.Format("{0} position ({1}, {2}, {3}) rotation ({4}, {5}, {6}, {7}) localScale ({8}, {9}, {10})", asset.GetType().Name,
                transform.position.x, transform.position.y, transform.position.z,
                transform.rotation.x, transform.rotation.y, transform.rotation.z, transform.rotation.w,
                transform.localScale.x, transform.localScale.y, transform.localScale.z);
        }
        PersistentTexture2D texture = asset as PersistentTexture2D;
        if (texture != null)
        {
            return string.Format("{0} bytes [{1}] isReadable {2}", asset.GetType().Name, string.Join(", ", texture.m_bytes), texture.m_isReadable);
        }
        return asset.GetType().Name;
    }
}
