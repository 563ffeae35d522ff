// Stand-in for the CAD host's drawing data: a document of drawings, each of shapes that the add-in
// tells apart by class name.
using System.Collections.Generic;

namespace RootPro.RootProCAD
{
	public class Document
	{
		public DrawingCollection Drawings { get; } = new DrawingCollection();
	}

	public class DrawingCollection : List<Drawing>
	{
	}

	public class Drawing
	{
		public ShapeCollection Shapes { get; } = new ShapeCollection();
	}

	public class ShapeCollection : List<Shape>
	{
		// null gives the first shape, the last gives null
		public Shape GetNextShape(Shape previous)
		{
			int next = previous == null ? 0 : IndexOf(previous) + 1;
			return next < Count ? this[next] : null;
		}
	}

	public abstract class Shape
	{
	}

	public class PointMarkerShapeClass : Shape { }
	public class LineShapeClass : Shape { }
	public class PolylineShapeClass : Shape { }
	public class CircleShapeClass : Shape { }
	public class ArcShapeClass : Shape { }
	public class EllipseShapeClass : Shape { }
	public class EllipseArcShapeClass : Shape { }
	public class InfiniteLineShapeClass : Shape { }
	public class HalfInfiniteLineShapeClass : Shape { }
	public class BSplineCurveShapeClass : Shape { }
	public class TextShapeClass : Shape { }
	public class LeadShapeClass : Shape { }
	public class BalloonShapeClass : Shape { }
	public class LinearDimensionShapeClass : Shape { }
	public class ParallelDimensionShapeClass : Shape { }
	public class RadiusDimensionShapeClass : Shape { }
	public class DiameterDimensionShapeClass : Shape { }
	public class AngularDimensionShapeClass : Shape { }
	public class ArcDimensionShapeClass : Shape { }
	public class ToleranceShapeClass : Shape { }
	public class HatchShapeClass : Shape { }
	public class ImageShapeClass : Shape { }
	public class OleObjectShapeClass : Shape { }
	public class DrawGroupShapeClass : Shape { }
	public class DrawComponentShapeClass : Shape { }
}
