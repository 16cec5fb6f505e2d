/*
 * The settings and path of a camera animation: name, interpolation, closed path and the list of
 * nodes, each an eye and center reached after a duration. The path and frames are computed from
 * the nodes in the order they were set. Every interpolation mode passes through the nodes; the
 * positions in between are interpolated linearly.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace BriteMex
{
    public sealed partial class CameraAnimation
    {
        public unsafe string Name
        {
            get { return Module1.GetObjectName(getAnimation()); }
            set
            {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentException("an animation needs a name");
                Module1.SetObjectName(getAnimation(), value);
            }
        }

        public unsafe CameraInterpolation Interpolation
        {
            get
            {
                CameraInterpolation interpolation;
                return Enum.TryParse(Module1.GetObjectField(getAnimation(), "Interpolation", ""), out interpolation) ? interpolation : CameraInterpolation.Linear;
            }
            set { Module1.SetObjectField(getAnimation(), "Interpolation", value.ToString()); }
        }

        public unsafe bool ClosedPath
        {
            get { return Module1.GetObjectField(getAnimation(), "ClosedPath", bool.FalseString) == bool.TrueString; }
            set { Module1.SetObjectField(getAnimation(), "ClosedPath", value.ToString()); }
        }

        /// <summary>
        /// Creates a node that is not yet part of the path; SetNodes puts it there.
        /// </summary>
        public unsafe CameraAnimationNode CreateNode()
        {
            return new CameraAnimationNode((pelvitor.mdl.ICamAnimationNode*)Module1.CreateSceneObject("cameranode", "CameraAnimationNode", ""));
        }

        /// <summary>
        /// The nodes of the path in order.
        /// </summary>
        public unsafe IList<CameraAnimationNode> GetNodes()
        {
            List<CameraAnimationNode> nodes = new List<CameraAnimationNode>();
            foreach (string handle in Module1.GetObjectField(getAnimation(), "Nodes", "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                void* node = Module1.GetSceneObject(handle);
                if (node != null)
                    nodes.Add(new CameraAnimationNode((pelvitor.mdl.ICamAnimationNode*)node));
            }
            return nodes;
        }

        public unsafe void SetNodes(IEnumerable<CameraAnimationNode> pNodes)
        {
            if (pNodes == null)
                throw new ArgumentNullException("pNodes");
            List<string> handles = new List<string>();
            foreach (CameraAnimationNode node in pNodes)
            {
                string handle = node == null ? null : Module1.GetSceneHandle(node.getNode());
                if (handle == null)
                    throw new ArgumentException("invalid node");
                handles.Add(handle);
            }
            Module1.SetObjectField(getAnimation(), "Nodes", string.Join(" ", handles));
        }

        /// <summary>
        /// The duration (the sum of the node durations along the path) and the length of the
        /// eye's path.
        /// </summary>
        public CameraAnimationInfo GetAnimationInfo()
        {
            List<double[]> keys = getKeys();
            CameraAnimationInfo info = new CameraAnimationInfo();
            for (int i = 1; i < keys.Count; i++)
            {
                info.Duration += keys[i][6] - keys[i - 1][6];
                double dx = keys[i][0] - keys[i - 1][0], dy = keys[i][1] - keys[i - 1][1], dz = keys[i][2] - keys[i - 1][2];
                info.PathLength += Math.Sqrt(dx * dx + dy * dy + dz * dz);
            }
            return info;
        }

        /// <summary>
        /// The frames from pStartFrame to the end of the path at pFPS frames per second.
        /// </summary>
        public IEnumerable<CameraAnimationFrame> getAnimationFrames(uint pStartFrame, uint pFPS)
        {
            if (pFPS == 0)
                throw new ArgumentOutOfRangeException("pFPS");
            List<double[]> keys = getKeys();
            List<CameraAnimationFrame> frames = new List<CameraAnimationFrame>();
            if (keys.Count == 0)
                return frames;
            double end = keys[keys.Count - 1][6];
            for (uint frame = pStartFrame; (double)frame / pFPS <= end + 1e-9; frame++)
            {
                double time = (double)frame / pFPS;
                int k = 0;
                while (k + 2 < keys.Count && keys[k + 1][6] < time)
                    k++;
                double[] a = keys[k], b = keys.Count > 1 ? keys[k + 1] : keys[k];
                double span = b[6] - a[6];
                double f = span > 0.0 ? Math.Min(Math.Max((time - a[6]) / span, 0.0), 1.0) : 0.0;
                CameraAnimationFrame result = new CameraAnimationFrame();
                result.Eye = new GeVec3d(a[0] + (b[0] - a[0]) * f, a[1] + (b[1] - a[1]) * f, a[2] + (b[2] - a[2]) * f);
                result.Center = new GeVec3d(a[3] + (b[3] - a[3]) * f, a[4] + (b[4] - a[4]) * f, a[5] + (b[5] - a[5]) * f);
                frames.Add(result);
            }
            return frames;
        }

        /// <summary>
        /// Eye, center and arrival time of every node, with the first node again at the end of a
        /// closed path.
        /// </summary>
        private unsafe List<double[]> getKeys()
        {
            List<double[]> keys = new List<double[]>();
            IList<CameraAnimationNode> nodes = GetNodes();
            if (ClosedPath && nodes.Count > 1)
                nodes.Add(nodes[0]);
            double time = 0.0;
            foreach (CameraAnimationNode node in nodes)
            {
                void* impl = node.getNode();
                double[] key = new double[7];
                readVector(impl, "Eye", key, 0);
                readVector(impl, "Center", key, 3);
                if (keys.Count > 0)
                    time += double.Parse(Module1.GetObjectField(impl, "Duration", "0"), CultureInfo.InvariantCulture);
                key[6] = time;
                keys.Add(key);
            }
            return keys;
        }

        private static unsafe void readVector(void* pNode, string pField, double[] pTarget, int pOffset)
        {
            string text = Module1.GetObjectField(pNode, pField, null);
            if (text == null)
                return;
            string[] parts = text.Split(' ');
            for (int i = 0; i < 3; i++)
                pTarget[pOffset + i] = double.Parse(parts[i], CultureInfo.InvariantCulture);
        }
    }

    internal sealed unsafe partial class CameraAnimationHandle
    {
        /// <summary>
        /// Takes over one reference to pAnimation.
        /// </summary>
        public CameraAnimationHandle(pelvitor.mdl.ICameraAnimation* pAnimation)
        {
            mRef = pAnimation;
        }
    }

    internal sealed partial class CameraAnimationNodeHandle
    {
        /// <summary>
        /// Takes over one reference to pNode.
        /// </summary>
        public unsafe CameraAnimationNodeHandle(pelvitor.mdl.ICamAnimationNode* pNode)
        {
            mRef = pNode;
        }
    }
}
