using System;
using VallaRel.Drawing;

namespace VallaRel.Drawing
{
    /// <summary>
    /// Forwards the static System.Drawing.ImageAnimator API, keeping host handlers matched to
    /// framework delegates.
    /// </summary>
    public class ImageAnimator
    {
        /// <summary>
        /// Each host handler maps to one framework delegate; StopAnimate must receive the very same
        /// delegate that Animate registered, or the framework cannot find and remove it. Entries
        /// are never removed, so every distinct handler stays referenced.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<EventHandler, System.EventHandler> _frameChangedHandlers = new System.Collections.Generic.Dictionary<EventHandler, System.EventHandler>();

        private static System.EventHandler GetFrameChangedHandler(EventHandler onFrameChangedHandler)
        {
            // A null handler cannot be a dictionary key, so a new delegate is built on every call
            // instead; invoking it would throw, and a StopAnimate with null never matches the
            // delegate from Animate.
            if (onFrameChangedHandler == null)
                return new System.EventHandler((sender, e) => { onFrameChangedHandler(sender, (EventArgs)e); });
            // The map is static and shared, so lookup and insert are locked together to keep two
            // threads from creating different delegates for the same handler.
            lock (_frameChangedHandlers)
            {
                System.EventHandler handler;
                if (!_frameChangedHandlers.TryGetValue(onFrameChangedHandler, out handler))
                {
                    // The framework EventArgs is cast to the host EventArgs type before the host
                    // handler runs.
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
            // Registration goes through the cached delegate so a later StopAnimate with the same
            // handler removes this exact subscription.
            System.Drawing.ImageAnimator.Animate((System.Drawing.Image)image, GetFrameChangedHandler(onFrameChangedHandler));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool CanAnimate(Image image)
        {
            return System.Drawing.ImageAnimator.CanAnimate((System.Drawing.Image)image);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void StopAnimate(Image image, EventHandler onFrameChangedHandler)
        {
            System.Drawing.ImageAnimator.StopAnimate((System.Drawing.Image)image, GetFrameChangedHandler(onFrameChangedHandler));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void UpdateFrames()
        {
            System.Drawing.ImageAnimator.UpdateFrames();
        }
    }
}
