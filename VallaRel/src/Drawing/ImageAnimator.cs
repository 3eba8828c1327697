/*
 * Wraps the framework image animator for dispatch-numbered calls, turning host EventHandler
 * callbacks into framework delegates. Animate records the image against its handler and gets a
 * cached wrapper delegate. StopAnimate looks up that same wrapper, passes it to the framework,
 * then drops the image from the handler's set. Both static maps are shared by every instance and
 * guarded by one lock, and a handler's entries live until its last animated image is stopped.
 */
using System;
using VallaRel.Drawing;

namespace VallaRel.Drawing
{
    public class ImageAnimator
    {
        /// <summary>
        /// Each host handler maps to one framework delegate; StopAnimate must receive the very same
        /// delegate that Animate registered, or the framework cannot find and remove it. Entries
        /// are removed once StopAnimate has been called for every image animated with the handler.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<EventHandler, System.EventHandler> _frameChangedHandlers = new System.Collections.Generic.Dictionary<EventHandler, System.EventHandler>();

        /// <summary>
        /// Images currently animated per host handler; it is a set, so animating one image twice
        /// with the same handler records it once.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<EventHandler, System.Collections.Generic.HashSet<System.Drawing.Image>> _animatedImages = new System.Collections.Generic.Dictionary<EventHandler, System.Collections.Generic.HashSet<System.Drawing.Image>>();

        private static System.EventHandler GetTrackedFrameChangedHandler(Image image, EventHandler onFrameChangedHandler)
        {
            // Both maps share this lock; the nested lock taken in GetFrameChangedHandler re-enters
            // it on the same thread.
            lock (_frameChangedHandlers)
            {
                System.EventHandler handler = GetFrameChangedHandler(onFrameChangedHandler);
                // A null handler is handed through as null and leaves no image record.
                if (onFrameChangedHandler != null)
                {
                    System.Collections.Generic.HashSet<System.Drawing.Image> images;
                    if (!_animatedImages.TryGetValue(onFrameChangedHandler, out images))
                        _animatedImages[onFrameChangedHandler] = images = new System.Collections.Generic.HashSet<System.Drawing.Image>();
                    images.Add((System.Drawing.Image)image);
                }
                return handler;
            }
        }

        private static void ReleaseFrameChangedHandler(Image image, EventHandler onFrameChangedHandler)
        {
            if (onFrameChangedHandler == null)
                return;
            lock (_frameChangedHandlers)
            {
                System.Collections.Generic.HashSet<System.Drawing.Image> images;
                if (_animatedImages.TryGetValue(onFrameChangedHandler, out images))
                {
                    images.Remove((System.Drawing.Image)image);
                    // With images A and B tracked, stopping A leaves {B}, so the delegate is kept;
                    // stopping B empties the set and falls through.
                    if (images.Count > 0)
                        return;
                }
                // Reached once the set is empty or none was recorded, so both maps forget the
                // handler.
                _animatedImages.Remove(onFrameChangedHandler);
                _frameChangedHandlers.Remove(onFrameChangedHandler);
            }
        }

        private static System.EventHandler GetFrameChangedHandler(EventHandler onFrameChangedHandler)
        {
            // A null handler cannot be a dictionary key, so it is passed to the framework as null.
            if (onFrameChangedHandler == null)
                return null;
            lock (_frameChangedHandlers)
            {
                System.EventHandler handler;
                if (!_frameChangedHandlers.TryGetValue(onFrameChangedHandler, out handler))
                {
                    // The wrapper forwards the sender and casts the framework event arguments to
                    // the host EventArgs type.
                    handler = new System.EventHandler((sender, e) => { onFrameChangedHandler(sender, (EventArgs)e); });
                    _frameChangedHandlers[onFrameChangedHandler] = handler;
                }
                return handler;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public void UpdateFrames(Image image)
        {
            System.Drawing.ImageAnimator.UpdateFrames((System.Drawing.Image)image);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void Animate(Image image, EventHandler onFrameChangedHandler)
        {
            // The image is recorded and the cached wrapper obtained before the framework registers
            // it.
            System.Drawing.ImageAnimator.Animate((System.Drawing.Image)image, GetTrackedFrameChangedHandler(image, onFrameChangedHandler));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool CanAnimate(Image image)
        {
            return System.Drawing.ImageAnimator.CanAnimate((System.Drawing.Image)image);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void StopAnimate(Image image, EventHandler onFrameChangedHandler)
        {
            // The wrapper is fetched before release, because release deletes the mapping and a
            // later lookup would build a new delegate the framework never registered.
            System.Drawing.ImageAnimator.StopAnimate((System.Drawing.Image)image, GetFrameChangedHandler(onFrameChangedHandler));
            ReleaseFrameChangedHandler(image, onFrameChangedHandler);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void UpdateFrames()
        {
            System.Drawing.ImageAnimator.UpdateFrames();
        }
    }
}
