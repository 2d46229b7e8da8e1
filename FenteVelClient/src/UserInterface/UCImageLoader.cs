/*
 * Keeps a shared, static cache of images keyed by file path or resource name, and fills it on one
 * background thread so that drawing code never waits for a load. GetImage returns a cached image
 * at once; otherwise it queues the key, wakes the loader with an auto-reset event and returns a
 * placeholder. The loader thread takes priority keys before ordinary ones, loads each image,
 * stores it under the Images lock and raises ImageLoaded on its own thread. Start tags each new
 * thread with a generation number, and Stop clears Running and wakes the thread so that it leaves
 * its loop.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading;
using System.Drawing;
using System.Linq;
using FenteVel.Client.UserInterface;

namespace FenteVel.Client.UserInterface
{
    public class UCImageLoader
    {
        // Creates images on separate threads to prevent the main client thread from lagging

        public static Dictionary<string, Image> Images = new Dictionary<string, Image>();
        /// <summary>
        /// Auto-reset, so each Set releases one waiting thread and the event resets itself.
        /// </summary>
        private static EventWaitHandle wh = new AutoResetEvent(false);

        public static Image WaitingImage;
        public static Image FallBackImage;

        public static bool Running = false;

        public static Thread LoaderThread;
        /// <summary>
        /// A thread keeps running only while this equals the value it read at startup.
        /// </summary>
        private static volatile int loaderGeneration;
        static UCImageLoader()
        {
            // If a resource is missing or is not an Image, 'as' leaves the field null.
            WaitingImage = Properties.Resources.ResourceManager.GetObject("CameraBluex32") as Image;
            FallBackImage = Properties.Resources.ResourceManager.GetObject("Barrier_x32") as Image;
        }

        public static void ImageLoader()
        {
            Running = true;
            int generation = loaderGeneration;
            string key;
            Image image;
            // When Start bumps the generation, an older thread leaves this loop after its next
            // wake instead of competing with the new thread.
            while (Running && generation == loaderGeneration)
            {
                if (PriorityImages.Count > 0)
                {
                    lock (PriorityImages)
                    {
                        key = PriorityImages.Dequeue();
                    }
                }
                else if (LoadImages.Count > 0)
                {
                    lock (LoadImages)
                    {
                        key = LoadImages.Dequeue();
                    }
                }
                else
                {
                    // Blocks until GetImage queues a key or Stop signals; continue then rechecks
                    // the exit condition and the queues.
                    wh.WaitOne();
                    continue;
                }
                lock (Images)
                {
                    // A key requested twice before it loads sits in the queue twice; the second
                    // copy stops here and is not loaded again.
                    if (Images.ContainsKey(key)) continue;
                }

                image = LoadImage(key);

                lock (Images)
                {
                    // Checked again because AddImageManually can add the key while the load runs
                    // outside the lock, and Dictionary.Add throws on a duplicate key.
                    if (Images.ContainsKey(key)) continue;
                    Images.Add(key, image);
                    // Handlers run on the loader thread while the Images lock is held.
                    if (ImageLoaded != null) ImageLoaded(new UCImageEventArgs(key, image));
                }
            }
            // Passes on a wake-up this thread may have taken from a newer loader thread.
            wh.Set();
        }

        /// <summary>
        /// A key containing a backslash is read as a file path, for example "C:\img\a.png" through
        /// Image.FromFile. Any other key is a resource name, such as "Barrier_x32". A null or empty
        /// key, or a load that throws, gives FallBackImage.
        /// </summary>
        private static Image LoadImage(string key)
        {
            Image image;
            if (string.IsNullOrEmpty(key)) return FallBackImage;
            lock (Images)
            {
                if (Images.ContainsKey(key)) image = Images[key];
            }
            try
            {
                if (key.Contains('\\'))
                {
                    image = Image.FromFile(key);
                }
                else
                {
                    // A missing resource or one that is not an Image gives the fallback too.
                    image = Properties.Resources.ResourceManager.GetObject(key) as Image ?? FallBackImage;
                }
            }
            catch (Exception)
            {
                image = FallBackImage;
            }
            return image;
        }

        private static Queue<string> LoadImages = new Queue<string>();
        private static Queue<string> PriorityImages = new Queue<string>();

        public static Image GetImage(string key)
        {
            // The loader thread is started lazily on the first request.
            if (!Running) Start();
            lock (Images)
            {
                if (Images.ContainsKey(key)) return Images[key];
            }
            lock (PriorityImages)
            {
                PriorityImages.Enqueue(key);
            }
            wh.Set();
            return WaitingImage;
        }

        /// <summary>
        /// With waitForLoading true, the image is loaded on the calling thread and is not stored in
        /// Images. A call with one argument binds to the single-parameter overload above.
        /// </summary>
        public static Image GetImage(string key, bool waitForLoading = false)
        {
            if (waitForLoading)
            {
                return LoadImage(key);
            }
            if (!Running) Start();
            lock (Images)
            {
                if (Images.ContainsKey(key)) return Images[key];
            }
            lock (PriorityImages)
            {
                PriorityImages.Enqueue(key);
            }
            wh.Set();
            return WaitingImage;
        }

        public static bool Contains(string key)
        {
            lock (Images)
            {
                return Images.ContainsKey(key);
            }
        }

        public static void Start()
        {
            // The generation is bumped before the new thread starts, so any earlier loader thread
            // sees a mismatch and exits.
            loaderGeneration++;
            Running = true;
            LoaderThread = new Thread(ImageLoader);
            LoaderThread.IsBackground = true;
            LoaderThread.Name = "ImageLoader";
            LoaderThread.Start();
        }

        public static void Stop()
        {
            Running = false;
            // Wakes a thread blocked in WaitOne so that it sees Running false.
            wh.Set();
        }

        public static void AddImageManually(string key, Image image)
        {
            lock (Images)
            {
                // Dictionary.Add throws if the key is already cached.
                Images.Add(key, image);
                if (ImageLoaded != null) ImageLoaded(new UCImageEventArgs(key, image));
            }
        }

        public static Image GetImageManually(string key, Image defaultImage)
        {
            // Never queues a load; an absent key just yields defaultImage.
            if (Images.ContainsKey(key)) return Images[key];
            return defaultImage;
        }

        public static void UnloadImage(string key)
        {
            // After removal, the next GetImage for this key queues a fresh load.
            if (Images.ContainsKey(key)) Images.Remove(key);
        }

        public static event ImageLoadedEvent ImageLoaded;
    }
}
