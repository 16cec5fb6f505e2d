/*
 * Placing a wall element and its measures. A wall element is an entity whose type names its kind
 * ("Room.Door", "Room.Window", ...); the wall it sits in is kept by id in its field "Wall", its
 * place in the plan in "PlanPosition" and its measures in fields of their own names.
 */
using System;
using PelvitorEngine;

namespace BriteMex.Room
{
    public abstract partial class WallElement
    {
        /// <summary>
        /// Creates the entity of a wall element of type "Room." + pType in the wall pWall (a Wall or a
        /// PolyWall) at pPosition: x and y are its place in the plan, z its distance to the floor.
        /// </summary>
        internal static EngineObject createElement(string pType, RoomEntity pWall, GeVec3d pPosition)
        {
            if (pWall == null)
            {
                throw new ArgumentNullException("pWall");
            }
            string wall = pWall.Id;
            EngineObject obj = createEntity(pType);
            obj.Fields["Wall"] = wall;
            obj.Fields["PlanPosition"] = formatVec2d(new GeVec2d(pPosition.x, pPosition.y));
            obj.Set("DistanceToFloor", formatDouble(pPosition.z));
            return obj;
        }

        private unsafe EngineObject getElementObject()
        {
            EngineObject obj = Engine.FromImpl(mWallElement.op_Implicit());
            GC.KeepAlive(this);
            if (obj == null || obj.Erased)
            {
                throw new InvalidOperationException("invalid wall element");
            }
            return obj;
        }

        /// <summary>
        /// Gets or sets the place of the element in the plan.
        /// </summary>
        public GeVec2d Position
        {
            get
            {
                string text = getElementObject().Get("PlanPosition");
                return text == null ? new GeVec2d() : parseVec2d(text);
            }
            set
            {
                getElementObject().Set("PlanPosition", formatVec2d(value));
            }
        }

        /// <summary>
        /// Gets or sets the width of the element; 0 until set.
        /// </summary>
        public double Width
        {
            get { return getElementObject().GetDouble("Width"); }
            set { getElementObject().Set("Width", formatDouble(value)); }
        }

        /// <summary>
        /// Gets or sets the height of the element; 0 until set.
        /// </summary>
        public double Height
        {
            get { return getElementObject().GetDouble("Height"); }
            set { getElementObject().Set("Height", formatDouble(value)); }
        }

        /// <summary>
        /// Gets or sets the distance of the element's lower edge to the floor.
        /// </summary>
        public double DistanceToFloor
        {
            get { return getElementObject().GetDouble("DistanceToFloor"); }
            set { getElementObject().Set("DistanceToFloor", formatDouble(value)); }
        }

        /// <summary>
        /// Gets or sets whether the element is turned to the other side of the wall; false until set.
        /// </summary>
        public bool Flipped
        {
            get { return getElementObject().Get("Flipped") == bool.TrueString; }
            set { getElementObject().Set("Flipped", value); }
        }

        /// <summary>
        /// Gets or sets whether the element is mirrored along the wall; false until set.
        /// </summary>
        public bool Mirrored
        {
            get { return getElementObject().Get("Mirrored") == bool.TrueString; }
            set { getElementObject().Set("Mirrored", value); }
        }
    }
}
