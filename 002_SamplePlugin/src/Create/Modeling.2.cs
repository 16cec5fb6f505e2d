using System;
using System.Collections.Generic;

using BriteMex;
using BriteMex.Modeling;


namespace SamplePlugin.Create
{
	class Modeling
	{

		#region MEMBERS


		private DocumentManager mDocument;

		#endregion

		#region CONSTRUCTOR


		public Modeling(DocumentManager pDocument)
		{
			mDocument = pDocument;
		}

		#endregion


		public void CreateDiceTable()
		{
			var table = CreateTable();
			table.UpdateGeometry();
			var objectToMove = CreateDice();
			objectToMove.TransformBy(
				GeMatrix.Translate(0, 0, 1)
			);

			objectToMove.UpdateGeometry();

			// Create a dice cup with the open side atop the table
			var diceCup = CreateDiceCup();
			diceCup.TransformBy(
				GeMatrix.Translate(-0.02, 0, 0)
				.PostMult(GeMatrix.Rotate(Math.Atan(6), 0, 1, 0))
				.PostMult(GeMatrix.Rotate(Math.PI / 4, 0, 0, -1))
				.PostMult(GeMatrix.Translate(-0.05, 0.05, 1))
				);
			diceCup.UpdateGeometry();
		}



		private DbEntity CreateTable()
		{
			var tableBlock = mDocument.Blocks.CreateBlock();
			// Create a table top
			CreateTableTop(tableBlock);

			// Create four legs
			var legBlock = mDocument.Blocks.CreateBlock();
			Csg.CreateCone(
					new GeVec3d (0,0,0),
					0.02,
					new GeVec3d (0,0,0.99),
					0.02,
					owner: legBlock
			).Color = new EntityColor(System.Drawing.Color.Silver);

			new DbBlockReference(tableBlock, legBlock)
			{
				Position = new GeVec3d(0.4, 0.2, 0)
			}.UpdateGeometry();		
			new DbBlockReference(tableBlock, legBlock)
			{
				Position = new GeVec3d(0.4, -0.2, 0)
			}.UpdateGeometry();			
			new DbBlockReference(tableBlock, legBlock)
			{
				Position = new GeVec3d(-0.4, 0.2, 0)
			}.UpdateGeometry();			
			new DbBlockReference(tableBlock, legBlock)
			{
				Position = new GeVec3d(-0.4, -0.2, 0)
			}.UpdateGeometry();

			return new DbBlockReference(mDocument.ModelSpace, tableBlock);
		}

		private DbEntity CreateTableTop(Block pOwner)
		{
			var rounded_rectangle_loop = new GeVec3d[2];
			var radius = 0.01;
			var half_size = new GeVec2d(0.50, 0.25);
			var smaller_half_size = new GeVec2d(half_size.x - radius, half_size.y - radius);
			var profile_curves = new List<DbCurve>();


			// Create the top straight line and the rounded corner:
			var line = new DbPolyline(mDocument.ModelSpace);
			rounded_rectangle_loop[0] = new GeVec3d(smaller_half_size.x, half_size.y, 1);
			rounded_rectangle_loop[1] = new GeVec3d(-smaller_half_size.x, half_size.y, 1);
			line.SetVertices(rounded_rectangle_loop);

			profile_curves.Add(line);

			var corner = new DbEllipse(mDocument.ModelSpace)
			{
				Normal = new GeVec3d(0, 0, 1),
				Center = new GeVec3d(-smaller_half_size.x, smaller_half_size.y, 1),
				MajorAxis = new GeVec3d(0, radius, 0),
				RadiusRatio = 1,
				StartAngle = 0,
				EndAngle = Math.PI / 2
			};
			profile_curves.Add(corner);

			// Repeat the process, from an array of point with Z=1:
			// Create the left straight line and the rounded corner:
			var line1 = new DbPolyline(mDocument.ModelSpace);
			rounded_rectangle_loop[0] = new GeVec3d(-half_size.x, smaller_half_size.y, 1);
			rounded_rectangle_loop[1] = new GeVec3d(-half_size.x, -smaller_half_size.y, 1);
			line1.SetVertices(rounded_rectangle_loop);

			profile_curves.Add(line1);

			var corner1 = new DbEllipse(mDocument.ModelSpace)
			{
				Normal = new GeVec3d(0, 0, 1),
				Center = new GeVec3d(-smaller_half_size.x, -smaller_half_size.y, 1),
				MajorAxis = new GeVec3d(-radius, 0, 0),
				RadiusRatio = 1,
				StartAngle = 0,
				EndAngle = Math.PI / 2
			};
			profile_curves.Add(corner1);

			// Repeat the process, from an array of point with Z=1:
			var line2 = new DbPolyline(mDocument.ModelSpace);
			rounded_rectangle_loop[0] = new GeVec3d(-smaller_half_size.x, -half_size.y, 1);
			rounded_rectangle_loop[1] = new GeVec3d(smaller_half_size.x, -half_size.y, 1);
			line2.SetVertices(rounded_rectangle_loop);

			profile_curves.Add(line2);

			var corner2 = new DbEllipse(mDocument.ModelSpace)
			{
				Normal = new GeVec3d(0, 0, 1),
				Center = new GeVec3d(smaller_half_size.x, -smaller_half_size.y, 1),
				MajorAxis = new GeVec3d(0, -radius, 0),
				RadiusRatio = 1,
				StartAngle = 0,
				EndAngle = Math.PI / 2
			};
			profile_curves.Add(corner2);

			// Repeat the process, from an array of point with Z=1:
			var line3 = new DbPolyline(mDocument.ModelSpace);
			rounded_rectangle_loop[0] = new GeVec3d(half_size.x, -smaller_half_size.y, 1);
			rounded_rectangle_loop[1] = new GeVec3d(half_size.x, smaller_half_size.y, 1);
			line3.SetVertices(rounded_rectangle_loop);

			profile_curves.Add(line3);

			var corner3 = new DbEllipse(mDocument.ModelSpace)
			{
				Normal = new GeVec3d(0, 0, 1),
				Center = new GeVec3d(smaller_half_size.x, smaller_half_size.y, 1),
				MajorAxis = new GeVec3d(radius, 0, 0),
				RadiusRatio = 1,
				StartAngle = 0,
				EndAngle = Math.PI / 2
			};
			profile_curves.Add(corner3);

			// The projectionVector is (0.0, 0.0, -0.01)
			// The Extrude Operation will produce a geometry with a thickness of 0.01
			var geometry = Csg.Extrude(profile_curves, new GeVec3d(0, 0, -0.01), pOwner);
			geometry.Color = new EntityColor(System.Drawing.Color.Tan);
			geometry.UpdateGeometry();

			foreach(var i in profile_curves) {
				i.Delete();
			}

			return geometry;


		}

		private DbEntity CreateDice()
		{
			var d = 0.45; // Distance from diagonal center
			// Create a white cube
			var cube = Csg.CreateBox(
				new GeVec3d(-1, -1, -1),
				new GeVec3d(1, 1, 1),
				mDocument.ModelSpace);
			cube.Color = new EntityColor(System.Drawing.Color.White);

			// Create a bigger white sphere to trim the corners of the cube
			var bigSphere = Csg.CreateSphere(
				new GeVec3d (0, 0, 0),
				1.35,
				mDocument.ModelSpace);


			var dummy = cube.Common2(bigSphere);
			bigSphere.Delete();
			cube.Delete();
			cube = dummy;


			// Define the centers for the bumps
			var locations = new List<GeVec3d>();
			locations.Add(new GeVec3d(0, 0, -1));
			locations.Add(new GeVec3d(-1, d, d));
			locations.Add(new GeVec3d(-1, -d, -d));
			locations.Add(new GeVec3d(d, 1, d));
			locations.Add(new GeVec3d(0, 1, 0));
			locations.Add(new GeVec3d(-d, 1, -d));
			locations.Add(new GeVec3d(d, -1, d));
			locations.Add(new GeVec3d(d, -1, -d));
			locations.Add(new GeVec3d(-d, -1, d));
			locations.Add(new GeVec3d(-d, -1, -d));
			locations.Add(new GeVec3d(1, d, d));
			locations.Add(new GeVec3d(1, d, -d));
			locations.Add(new GeVec3d(1, 0, 0));
			locations.Add(new GeVec3d(1, -d, d));
			locations.Add(new GeVec3d(1, -d, -d));
			locations.Add(new GeVec3d(d, d, 1));
			locations.Add(new GeVec3d(d, 0, 1));
			locations.Add(new GeVec3d(d, -d, 1));
			locations.Add(new GeVec3d(-d, d, 1));
			locations.Add(new GeVec3d(-d, 0, 1));
			locations.Add(new GeVec3d(-d, -d, 1));


			// Create a smaller sphere to CUT from the cube
			var previousVector = new GeVec3d (0, 0, 0);
			var smallSphere = Csg.CreateSphere(
				previousVector,
				0.18,
				mDocument.ModelSpace);

			// For each of the defined centers, move the small sphere and cut it from the cube
			foreach (var v in locations)
			{
				smallSphere.TransformBy(GeMatrix.Translate(v - previousVector));
				dummy = cube.Cut2(smallSphere);
				cube.Delete();
				cube = dummy;
				previousVector = v;
			}

			smallSphere.Delete();

			// The bigger cube was manipulated to resize and reallocate
			cube.TransformBy(
				GeMatrix.Scale(0.01)
				.PostMult(GeMatrix.Translate(0, 0, 0.01))
				);

			return cube;
		}

		
		private DbEntity CreateDiceCup()
		{
			var wall_thickness = 0.001;
			// Create a cone like a diceCup, with a hollow space
			var bigCone = Csg.CreateCone(
				new GeVec3d(0, 0, 0),
				0.02,
				new GeVec3d(0, 0, 0.06),
				0.03,
				mDocument.ModelSpace);

			// Create a smaller cone
			var innerCone = Csg.CreateCone(
				new GeVec3d(0, 0, wall_thickness),
				0.02 - (wall_thickness / 2),
				new GeVec3d(0, 0, 0.06),
				0.03 - (wall_thickness / 2),
				mDocument.ModelSpace);

			// CUT the smaller cone from the bigger one to create something
			// like a dice cup
			var diceCup = bigCone.Cut2(innerCone);
			bigCone.Delete();
			innerCone.Delete();

			diceCup.Color = new EntityColor(System.Drawing.Color.Maroon);
			return diceCup;
		}
	}
}
