/*
 * Maps block coordinates to region and in-region chunk coordinates, and loads a region file for a
 * given server and world. LoadRegion builds the path from the local application-data folder, the
 * server name and the world name, copies the region file beside itself, reads the copy's bytes and
 * passes them to AnvilRegion, which then yields chunks. Server and World are set at construction
 * and are read only for that path.
 */
using FenteVel.Database;
using System;
using System.IO;
using FenteVel.NBTFormat;

namespace FenteVel.AnvilFormat
{
    public class Anvil
    {
        public MCServer Server { get; private set; }
        public MCWorld World { get; private set; }
        public Anvil(MCServer server, MCWorld world)
        {
            Server = server;
            World = world;
            if (server == null) throw new NullReferenceException("Parameter server cannot be null");
            if (world == null) throw new NullReferenceException("parameter world cannot be null");
        }

        public RegionCoordinate GameCoordinateToRegionCoordinate(BlockCoordinate coordinate)
        {
            // Block to chunk (>> 4), then chunk to region (>> 5): X = -1 gives region -1 and X =
            // 600 gives region 1.
            return new RegionCoordinate(new ChunkCoordinate(coordinate));
        }

        /// <summary>
        /// Shifts game 3D coordinates into Chunk's 3D coordinate system.
        /// </summary>
        public ChunkCoordinate GameCoordinateToChunkCoordinate(BlockCoordinate coordinate)
        {
            // Block to chunk (>> 4), then X and Z wrapped into the region's 0..31: X = -20 gives
            // chunk -2, which is 30 in its region.
            ChunkCoordinate chunk = new ChunkCoordinate(coordinate);
            return new ChunkCoordinate(chunk.X & 31, chunk.Y, chunk.Z & 31);
        }


        /// <summary>
        /// Throws AnvilException when the r.X.Z.mca file is absent; for example, region (-1, 2)
        /// reads r.-1.2.mca. A copy left by an earlier load is deleted first because File.Copy
        /// without overwrite throws when the target exists. The new copy stays on disk after the
        /// read.
        /// </summary>
        public AnvilRegion LoadRegion(RegionCoordinate regionCoordinate)
        {
            string appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Folders are joined with backslash separators, giving a path such as ...\Fentevel
            // Server\Servers\<server>\<world>\region.
            string appFolder = string.Format("{0}\\{1}", appDataFolder, "Fentevel Server");
            string serversFolder = string.Format("{0}\\Servers", appFolder);
            string serverFolder = string.Format("{0}\\{1}", serversFolder, Server.Name);
            string worldFolder = string.Format("{0}\\{1}", serverFolder, World.Name);
            string regionFolder = string.Format("{0}\\{1}", worldFolder, "region");

            string regionFile = string.Format("{0}\\{1}", regionFolder, string.Format("r.{0}.{1}.mca", regionCoordinate.X, regionCoordinate.Z));
            string regionCopyFile = string.Format("{0}\\{1}", regionFolder, string.Format("r.{0}.{1}_FenteVelCopy.mca", regionCoordinate.X, regionCoordinate.Z));

            if (!File.Exists(regionFile)) throw new AnvilException(string.Format("Region file {0} does not exists", regionFile));
            if (File.Exists(regionCopyFile)) File.Delete(regionCopyFile);
            File.Copy(regionFile, regionCopyFile);

            // The whole copy is read into one buffer sized by the file length, and AnvilRegion and
            // its chunks index straight into that array.
            FileInfo regionFileInfo = new FileInfo(regionCopyFile);
            byte[] regionBytes = new byte[regionFileInfo.Length];
            FileStream fs = regionFileInfo.OpenRead();
            fs.Read(regionBytes, 0, regionBytes.Length);
            fs.Close();

            return new AnvilRegion(regionBytes);
        }

    }
}
