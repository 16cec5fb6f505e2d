/*
 * The light settings of DbLight: name, type, colour, intensity, angles, placement, size and the
 * per-category enable flags. They are fields of the light entity in the drawing database; a
 * getter returns what was set, or the default of a new light.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using PelvitorEngine;

namespace BriteMex
{
	public sealed partial class DbLight
	{
		// ----- CONSTRUCTOR

		/// <summary>
		/// Creates a light of the given type in pOwner.
		/// </summary>
		public unsafe DbLight(Block pOwner, LightType pType)
			: base(pOwner, createImpl("DbLight", pOwner))
		{
			LightType = pType;
		}

		// ----- PROPERTIES

		public string Name
		{
			get { return getValidObject().Get("LightName", ""); }
			set { getValidObject().Set("LightName", value ?? ""); }
		}

		/// <summary>
		/// The type of the light; Point when never set.
		/// </summary>
		public LightType LightType
		{
			get
			{
				LightType type;
				return Enum.TryParse(getValidObject().Get("LightType", ""), out type) ? type : LightType.Point;
			}
			set { getValidObject().Set("LightType", value.ToString()); }
		}

		/// <summary>
		/// The colour of the light; white when never set.
		/// </summary>
		public System.Drawing.Color LightColor
		{
			get
			{
				string text = getValidObject().Get("LightColor");
				return text == null ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(int.Parse(text, CultureInfo.InvariantCulture));
			}
			set { getValidObject().Set("LightColor", value.ToArgb()); }
		}

		/// <summary>
		/// The intensity; 1 when never set.
		/// </summary>
		public double Intensity
		{
			get { return getValidObject().GetDouble("Intensity", 1.0); }
			set { getValidObject().Set("Intensity", value); }
		}

		/// <summary>
		/// The opening (falloff) angle of a spot light in degrees; 45 when never set.
		/// </summary>
		public double OpeningAngle
		{
			get { return getValidObject().GetDouble("OpeningAngle", 45.0); }
			set { getValidObject().Set("OpeningAngle", value); }
		}

		/// <summary>
		/// The hotspot angle of a spot light in degrees; 30 when never set.
		/// </summary>
		public double HotspotAngle
		{
			get { return getValidObject().GetDouble("HotspotAngle", 30.0); }
			set { getValidObject().Set("HotspotAngle", value); }
		}

		public GeVec3d Position
		{
			get { return getVectorField("Position"); }
			set { setVectorField("Position", value); }
		}

		public GeVec3d Target
		{
			get { return getVectorField("Target"); }
			set { setVectorField("Target", value); }
		}

		/// <summary>
		/// The extent of an area light: x is the width, y the length.
		/// </summary>
		public GeVec3d Size
		{
			get { return getVectorField("Size"); }
			set { setVectorField("Size", value); }
		}

		// ----- METHODS

		/// <summary>
		/// Whether the light shines in the given category; for All, in both. A new light shines in
		/// both.
		/// </summary>
		public bool GetLightEnabled(RenderingCategory pCategory)
		{
			return getFlag("LightEnabled", pCategory, true);
		}

		public void SetLightEnabled(RenderingCategory pCategory, bool pEnabled)
		{
			setFlag("LightEnabled", pCategory, pEnabled);
		}

		/// <summary>
		/// Whether the light casts shadows in the given category; on by default.
		/// </summary>
		public bool GetShadowEnabled(RenderingCategory pCategory)
		{
			return getFlag("ShadowEnabled", pCategory, true);
		}

		public void SetShadowEnabled(RenderingCategory pCategory, bool pEnabled)
		{
			setFlag("ShadowEnabled", pCategory, pEnabled);
		}

		/// <summary>
		/// Whether the light's geometry (the lamp symbol) is shown in the given category; off by
		/// default.
		/// </summary>
		public bool GetGeometryEnabled(RenderingCategory pCategory)
		{
			return getFlag("GeometryEnabled", pCategory, false);
		}

		public void SetGeometryEnabled(RenderingCategory pCategory, bool pEnabled)
		{
			setFlag("GeometryEnabled", pCategory, pEnabled);
		}

		/// <summary>
		/// Tells the document that the light's settings changed, so views and renderers update.
		/// </summary>
		public void UpdateLight()
		{
			Engine.NotifyModified(getValidObject());
		}

		/// <summary>
		/// Every light of the model space that shines in pCategory, with its placement: lights
		/// lying in the model space come with the identity, lights in blocks once per placement
		/// of the block, with the transform of that placement.
		/// </summary>
		public static IList<Instance> GetAllActiveInstances(RenderingCategory pCategory)
		{
			List<Instance> result = new List<Instance>();
			foreach (EngineObject obj in Engine.All("entity"))
			{
				if (obj.Type != "DbLight")
					continue;
				DbLight light = DbEntity.FromHandle(obj.Handle) as DbLight;
				if (light == null || !light.GetLightEnabled(pCategory))
					continue;
				foreach (GeMatrix transform in placementsOf(obj.Block, new GeMatrix(), 0))
					result.Add(new Instance(light, transform));
			}
			return result;
		}

		// ----- IMPLEMENTATION

		/// <summary>
		/// The transforms that bring the block pBlock into the model space, one per placement,
		/// each applied after pInner.
		/// </summary>
		private static List<GeMatrix> placementsOf(string pBlock, GeMatrix pInner, int pDepth)
		{
			List<GeMatrix> result = new List<GeMatrix>();
			if (pBlock == Engine.ModelSpace)
			{
				result.Add(pInner);
				return result;
			}
			// A block that (wrongly) places itself must not loop for ever.
			if (pDepth > 32)
				return result;
			foreach (EngineObject obj in Engine.All("entity"))
			{
				if (obj.Type != "DbBlockReference")
					continue;
				DbBlockReference reference = DbEntity.FromHandle(obj.Handle) as DbBlockReference;
				if (reference == null || reference.Block != pBlock)
					continue;
				result.AddRange(placementsOf(obj.Block, reference.GetTransform().PreMult(pInner), pDepth + 1));
			}
			return result;
		}

		private bool getFlag(string pField, RenderingCategory pCategory, bool pDefault)
		{
			EngineObject obj = getValidObject();
			bool realtime = obj.Get(pField + ".Realtime", pDefault.ToString()) == bool.TrueString;
			bool offline = obj.Get(pField + ".Offline", pDefault.ToString()) == bool.TrueString;
			switch (pCategory)
			{
			case RenderingCategory.Realtime: return realtime;
			case RenderingCategory.Offline: return offline;
			default: return realtime && offline;
			}
		}

		private void setFlag(string pField, RenderingCategory pCategory, bool pEnabled)
		{
			EngineObject obj = getValidObject();
			if ((pCategory & RenderingCategory.Realtime) != 0)
				obj.Set(pField + ".Realtime", pEnabled.ToString());
			if ((pCategory & RenderingCategory.Offline) != 0)
				obj.Set(pField + ".Offline", pEnabled.ToString());
		}
	}
}
