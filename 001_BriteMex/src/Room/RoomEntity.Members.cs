/*
 * What the room entities share: each is an entity of the drawing (in the model space) whose type
 * names its kind ("Room.Floor", "Room.Wall", ...: the class), whose fields hold its geometry and
 * whose room properties the room module declares for that type. A point in the plan is kept as
 * the text "x y".
 */
using System;
using System.Globalization;
using System.Linq;
using PelvitorEngine;

namespace BriteMex.Room
{
    public abstract partial class RoomEntity
    {
        /// <summary>
        /// Creates the entity of a room element of type "Room." + pType in the model space.
        /// </summary>
        internal static EngineObject createEntity(string pType)
        {
            return Engine.Create("entity", "Room." + pType, "", Engine.ModelSpace);
        }

        /// <summary>
        /// The id of the entity with handle pHandle: its handle as upper-case hexadecimal text.
        /// </summary>
        internal static string idOf(ulong pHandle)
        {
            return pHandle.ToString("X", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The live entity with handle pHandle; throws when it was erased.
        /// </summary>
        internal static EngineObject getValidObject(ulong pHandle)
        {
            EngineObject obj = Engine.Get(pHandle);
            if (obj == null || obj.Erased)
            {
                throw new InvalidOperationException("invalid room entity");
            }
            return obj;
        }

        internal static string formatDouble(double pValue)
        {
            return pValue.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>"x y".</summary>
        internal static string formatVec2d(GeVec2d pPoint)
        {
            return formatDouble(pPoint.x) + " " + formatDouble(pPoint.y);
        }

        internal static GeVec2d parseVec2d(string pText)
        {
            string[] parts = pText.Split(' ');
            return new GeVec2d(double.Parse(parts[0], CultureInfo.InvariantCulture), double.Parse(parts[1], CultureInfo.InvariantCulture));
        }

        /// <summary>"x y;x y;..."; a null outline throws.</summary>
        internal static string formatOutline(GeVec2d[] pPoints)
        {
            if (pPoints == null)
            {
                throw new ArgumentNullException("pPoints");
            }
            return string.Join(";", pPoints.Select(formatVec2d));
        }
    }
}
