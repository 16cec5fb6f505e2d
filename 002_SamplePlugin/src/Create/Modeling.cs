/*
 * Builds a sample scene in model space: a table, a die resting on its top and a dice cup lying
 * next to the die. CreateDiceTable is the entry point. It calls one builder per object, places
 * each result with a transform and then calls UpdateGeometry on it. The builders form solids with
 * Csg operations and keep only the combined result, deleting their helper curves and solids. The
 * table top surface sits at height 1.0, and the other objects are placed relative to it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using BriteMex;
using static BriteMex.Modeling.Csg;
using Csg = BriteMex.Modeling.Csg;
namespace SamplePlugin.Create
{
    class Modeling
    {
        /*************************
         * Internal data members *
         *************************/
        DocumentManager mDocument;

        /************************
         * Constructor          *
         ************************/

        public Modeling(DocumentManager pDocument)
        {
            // Every builder adds its entities to this document's model space or block table.
            mDocument = pDocument;
        }

        /************************
         * Implementation       *
         ************************/

        public void CreateDiceTable()
        {
            DbEntity tabel;
            DbEntity dice;
            DbEntity diceCup;

            // CreateTable returns its reference without calling UpdateGeometry, so each object is
            // refreshed here after its final placement.
            tabel = CreateTable();
            tabel.UpdateGeometry();

            dice = CreateDice();
            // Lifts the die by 1, the height of the table top surface. The top slab spans z 0.99
            // to 1.0.
            dice.TransformBy(GeMatrix.Translate(0, 0, 1));
            dice.UpdateGeometry();

            diceCup = CreateDiceCup();
            // The flank of the cup cone widens by 0.01 over a height of 0.06, so it leans
            // atan(1/6) from the axis. Tilting the cup by atan(6), which is 90° minus that angle,
            // lays one flank flat. The -0.02 shift moves the bottom rim, of radius 0.02, onto the
            // pivot. The cup is then turned 45° about z and lifted to the table height of 1.
            diceCup.TransformBy(GeMatrix.Translate(-0.02, 0, 0)
                .PostMult(GeMatrix.Rotate(Math.Atan(6.0), 0, 1, 0))
                .PostMult(GeMatrix.Rotate(Math.PI / 4, 0, 0, -1))
                .PostMult(GeMatrix.Translate(-0.05, 0.05, 1)));
            diceCup.UpdateGeometry();
        }

        /// <summary>
        /// Builds one table block holding the top and four references to a single leg block at
        /// (±0.4, ±0.2). It then inserts the table block into model space. Only this outer
        /// reference is returned.
        /// </summary>
        DbEntity CreateTable()
        {
            Block tabel;

            DbBlockReference blockRef;

            tabel = mDocument.Blocks.CreateBlock("");

            var tableTop = CreateTableTop(tabel);

            Block leg = mDocument.Blocks.CreateBlock("");
            // Equal radii of 0.02 at both ends make this cone a cylinder of height 0.99, which
            // reaches the underside of the 0.01-thick top.
            DbEntity legGeom = CreateCone(new GeVec3d(0.0, 0.0, 0.0), 0.02, new GeVec3d(0, 0, 0.99), 0.02, leg);
            legGeom.Color = new EntityColor(Color.Silver);

            // All four references point at the same leg block, so a change to the leg geometry
            // shows on every leg.
            blockRef = new DbBlockReference(tabel, leg);
            blockRef.Position = new GeVec3d(0.4, 0.2, 0.0);
            blockRef.UpdateGeometry();
            blockRef = new DbBlockReference(tabel, leg);
            blockRef.Position = new GeVec3d(0.4, -0.2, 0.0);
            blockRef.UpdateGeometry();
            blockRef = new DbBlockReference(tabel, leg);
            blockRef.Position = new GeVec3d(-0.4, 0.2, 0.0);
            blockRef.UpdateGeometry();
            blockRef = new DbBlockReference(tabel, leg);
            blockRef.Position = new GeVec3d(-0.4, -0.2, 0.0);
            blockRef.UpdateGeometry();


            blockRef = new DbBlockReference(mDocument.ModelSpace, tabel);
            return blockRef;
        }

        /// <summary>
        /// Traces a 1.0 by 0.5 outline at z 1.0 whose corners are rounded with radius 0.01. It goes
        /// counterclockwise seen from +z and extrudes the outline 0.01 downward into pOwner. pStart
        /// (0.5, 0.25) is the outer corner, and pMiddle (0.49, 0.24) is both where the straight
        /// edges stop and where the arcs are centred.
        /// </summary>
        DbEntity CreateTableTop(Block pOwner)
        {
            GeVec3d[] vertices = new GeVec3d[2];
            double curveRadius = 0.01;
            GeVec2d pStart = new GeVec2d(0.5, 0.25);
            GeVec2d pMiddle = new GeVec2d(pStart.x - curveRadius, pStart.y - curveRadius);


            List<DbCurve> boundary = new List<DbCurve>();

            // line top-left corner
            DbPolyline capLineTopLeft = new DbPolyline(mDocument.ModelSpace);
            vertices[0] = new GeVec3d(pMiddle.x, pStart.y, 1.0);
            vertices[1] = new GeVec3d(-pMiddle.x, pStart.y, 1.0);
            capLineTopLeft.SetVertices(vertices);
            boundary.Add(capLineTopLeft as DbCurve);

            // corner top-left corner
            DbEllipse capCornerTopLeft = new DbEllipse(mDocument.ModelSpace);
            // Each quarter arc sweeps from angle 0 to π/2 about +z, measured from its major axis.
            // An axis of (0, r) starts this arc at (-0.49, 0.25), where the top edge ends, and
            // ends it at (-0.5, 0.24), where the left edge begins. The other arcs use their axes
            // the same way.
            capCornerTopLeft.Normal = new GeVec3d(0.0, 0.0, 1.0);
            capCornerTopLeft.Center = new GeVec3d(-pMiddle.x, pMiddle.y, 1.0);
            capCornerTopLeft.MajorAxis = new GeVec3d(0, curveRadius, 0);
            capCornerTopLeft.RadiusRatio = 1.0;
            capCornerTopLeft.StartAngle = 0;
            capCornerTopLeft.EndAngle = Math.PI / 2;
            boundary.Add(capCornerTopLeft as DbCurve);

            // line side-left corner
            DbPolyline capLineLeftLeft = new DbPolyline(mDocument.ModelSpace);
            vertices[0] = new GeVec3d(-pStart.x, pMiddle.y, 1.0);
            vertices[1] = new GeVec3d(-pStart.x, -pMiddle.y, 1.0);
            capLineLeftLeft.SetVertices(vertices);
            boundary.Add(capLineLeftLeft as DbCurve);

            // corner left-bottom corner
            DbEllipse capCornerLeftBottom = new DbEllipse(mDocument.ModelSpace);
            capCornerLeftBottom.Normal = new GeVec3d(0.0, 0.0, 1.0);
            capCornerLeftBottom.Center = new GeVec3d(-pMiddle.x, -pMiddle.y, 1.0);
            capCornerLeftBottom.MajorAxis = new GeVec3d(-curveRadius, 0, 0);
            capCornerLeftBottom.RadiusRatio = 1.0;
            capCornerLeftBottom.StartAngle = 0;
            capCornerLeftBottom.EndAngle = Math.PI / 2;
            boundary.Add(capCornerLeftBottom as DbCurve);


            // line bottom-left corner
            DbPolyline capLineLeftBottom = new DbPolyline(mDocument.ModelSpace);
            vertices[0] = new GeVec3d(-pMiddle.x, -pStart.y, 1.0);
            vertices[1] = new GeVec3d(pMiddle.x, -pStart.y, 1.0);
            capLineLeftBottom.SetVertices(vertices);
            boundary.Add(capLineLeftBottom as DbCurve);

            // corner bottom-left corner
            DbEllipse capCornerBottomLeft = new DbEllipse(mDocument.ModelSpace);
            capCornerBottomLeft.Normal = new GeVec3d(0.0, 0.0, 1.0);
            capCornerBottomLeft.Center = new GeVec3d(pMiddle.x, -pMiddle.y, 1.0);
            capCornerBottomLeft.MajorAxis = new GeVec3d(0, -curveRadius, 0);
            capCornerBottomLeft.RadiusRatio = 1.0;
            capCornerBottomLeft.StartAngle = 0;
            capCornerBottomLeft.EndAngle = Math.PI / 2;
            boundary.Add(capCornerBottomLeft as DbCurve);

            // line side-right corner
            DbPolyline capLineRightBottom = new DbPolyline(mDocument.ModelSpace);
            vertices[0] = new GeVec3d(pStart.x, -pMiddle.y, 1.0);
            vertices[1] = new GeVec3d(pStart.x, pMiddle.y, 1.0);
            capLineRightBottom.SetVertices(vertices);
            boundary.Add(capLineRightBottom as DbCurve);

            // corner right-top corner
            DbEllipse capCornerRightTop = new DbEllipse(mDocument.ModelSpace);
            capCornerRightTop.Normal = new GeVec3d(0.0, 0.0, 1.0);
            capCornerRightTop.Center = new GeVec3d(pMiddle.x, pMiddle.y, 1.0);
            capCornerRightTop.MajorAxis = new GeVec3d(curveRadius, 0, 0);
            capCornerRightTop.RadiusRatio = 1.0;
            capCornerRightTop.StartAngle = 0;
            capCornerRightTop.EndAngle = Math.PI / 2;
            boundary.Add(capCornerRightTop as DbCurve);

            // The eight curves are added end to end, so Extrude receives one closed loop. Changing
            // one endpoint or the order of the curves would break the chain.
            var entity = Csg.Extrude(boundary, new GeVec3d(0, 0, -0.01), pOwner);
            entity.Color = new EntityColor(Color.Tan);
            entity.UpdateGeometry();

            // The outline curves were created in model space only as a profile, so they are
            // removed once the solid exists.
            foreach (var item in boundary) item.Delete();

            return entity;
        }


        DbEntity CreateDice()
        {
            double g = 0.45;

            // The die is modelled as a 2-unit cube centred on the origin and is only scaled down
            // at the end.
            DbEntity entity = Csg.CreateBox(new GeVec3d(-1, -1, -1), new GeVec3d(1, 1, 1), mDocument.ModelSpace);
            entity.Color = new EntityColor(Color.White);

            // The sphere radius of 1.35 lies between the face distance of 1 and the edge distance
            // of √2 ≈ 1.41. Their common part therefore keeps the flat faces but rounds the edges
            // and corners.
            var sphere = Csg.CreateSphere(new GeVec3d(0, 0, 0), 1.35, mDocument.ModelSpace);
            var box = entity.Common2(sphere);
            sphere.Delete();
            entity.Delete();
            entity = box;

            // Pip centres lie on the face planes, offset by g = 0.45 from each face centre. The
            // pip counts are 1 on -z, 2 on -x, 3 on +y, 4 on -y, 5 on +x and 6 on +z, so opposite
            // faces add up to 7.
            List<GeVec3d> positions = new List<GeVec3d>();

            positions.Add(new GeVec3d(0, 0, -1));

            positions.Add(new GeVec3d(-1, g, g));
            positions.Add(new GeVec3d(-1, -g, -g));

            positions.Add(new GeVec3d(g, 1, g));
            positions.Add(new GeVec3d(0, 1, 0));
            positions.Add(new GeVec3d(-g, 1, -g));

            positions.Add(new GeVec3d(g, -1, g));
            positions.Add(new GeVec3d(g, -1, -g));
            positions.Add(new GeVec3d(-g, -1, g));
            positions.Add(new GeVec3d(-g, -1, -g));

            positions.Add(new GeVec3d(1, g, g));
            positions.Add(new GeVec3d(1, g, -g));
            positions.Add(new GeVec3d(1, 0, 0));
            positions.Add(new GeVec3d(1, -g, g));
            positions.Add(new GeVec3d(1, -g, -g));

            positions.Add(new GeVec3d(g, g, 1));
            positions.Add(new GeVec3d(g, 0, 1));
            positions.Add(new GeVec3d(g, -g, 1));
            positions.Add(new GeVec3d(-g, g, 1));
            positions.Add(new GeVec3d(-g, 0, 1));
            positions.Add(new GeVec3d(-g, -g, 1));

            // One sphere of radius 0.18 is moved from pip to pip by relative translations, so pos
            // must track its current centre. For example, the first move is (0, 0, -1) and the
            // second is (-1, 0.45, 1.45).
            var pos = new GeVec3d(0, 0, 0);
            var sp = Csg.CreateSphere(pos, 0.18, mDocument.ModelSpace);

            foreach (var p in positions)
            {
                sp.TransformBy(GeMatrix.Translate(p - pos));
                // Each cut yields a new solid, so the previous solid is deleted and replaced. A
                // sphere centred on the face plane leaves a hemispherical hollow.
                var e = entity.Cut2(sp);
                entity.Delete();
                entity = e;
                pos = p;
            }

            sp.Delete();

            // Shrinks the 2-unit die to 0.02 across and shifts it by 0.01, half that size, along
            // z. When the scale is applied first, this brings the die's underside to z 0, ready
            // for the lift of 1 in CreateDiceTable.
            entity.TransformBy(GeMatrix.Scale(0.01)
            .PostMult(GeMatrix.Translate(0, 0, 0.01)));

            return entity;
        }


        DbEntity CreateDiceCup()
        {
            double wall = 0.001;

            DbEntity entity;

            // The outer cone widens from radius 0.02 at the base to 0.03 at height 0.06.
            var b = Csg.CreateCone(new GeVec3d(0, 0, 0), 0.02, new GeVec3d(0, 0, 0.06), 0.03, mDocument.ModelSpace);
            // The inner cone starts one wall height up, and both of its radii are reduced by
            // wall/2, giving 0.0195 and 0.0295.
            var c = Csg.CreateCone(new GeVec3d(0, 0, wall), 0.02 - wall / 2.0, new GeVec3d(0, 0, 0.06), 0.03 - wall / 2.0, mDocument.ModelSpace);
            // Both cones end at height 0.06, so the cut opens the top. It leaves a floor 0.001
            // thick and side walls thinned by 0.0005 radially.
            entity = b.Cut2(c);
            b.Delete();
            c.Delete();
            entity.Color = new EntityColor(Color.Maroon);

            return entity;
        }
    }
}
