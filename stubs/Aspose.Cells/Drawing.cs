// Stand-in for Aspose.Cells (the paid library is not available): drawing objects, handing the work to NPOI; rendering to an image is not rebuilt (a blank image of the shape's size).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Aspose.Cells.Rendering;

namespace Aspose.Cells.Drawing
{
	/// <summary>The drawing objects of a sheet.</summary>
	public class ShapeCollection : IEnumerable
	{
		private readonly List<Shape> mShapes;

		internal ShapeCollection(List<Shape> shapes) { mShapes = shapes; }

		/// <summary>Enumerates the shapes.</summary>
		public IEnumerator GetEnumerator() { return mShapes.ToList().GetEnumerator(); }
	}

	/// <summary>A drawing object: shape, text box, picture, chart frame or cell comment.</summary>
	public class Shape
	{
		internal Func<List<Run>> mRead;
		internal Action<List<Run>> mWrite;
		internal Action<string> mTitleChanged;
		internal int mWidth, mHeight;
		private string mTitle;

		internal Shape(string name, string title, int width, int height)
		{
			Name = name ?? string.Empty;
			mTitle = title ?? string.Empty;
			mWidth = width;
			mHeight = height;
		}

		/// <summary>The alternative-text title.</summary>
		public string Title
		{
			get { return mTitle; }
			set
			{
				mTitle = value ?? string.Empty;
				mTitleChanged?.Invoke(mTitle);
			}
		}

		/// <summary>The plain text ("" for pictures and charts).</summary>
		public string Text
		{
			get { return mRead == null ? string.Empty : string.Concat(mRead().Select(r => r.Text)); }
		}

		/// <summary>The text as an XML fragment with one &lt;Font Style="..."&gt; element per run; setting it rewrites the text.</summary>
		public string HtmlText
		{
			get { return mRead == null ? string.Empty : RichText.ToHtml(mRead()); }
			set
			{
				if (mWrite == null) return;
				FontSpec basis = mRead().Select(r => r.Font).FirstOrDefault(f => f != null) ?? new FontSpec { Name = "Calibri", Size = 11 };
				mWrite(RichText.FromHtml(value, basis));
			}
		}

		/// <summary>The shape's name.</summary>
		public string Name { get; private set; }

		/// <summary>An image of the shape. Rendering is not rebuilt: the image is blank (white), of the shape's size in pixels.</summary>
		public System.Drawing.Bitmap ToImage(ImageOrPrintOptions options)
		{
			var bmp = new System.Drawing.Bitmap(Math.Max(1, mWidth), Math.Max(1, mHeight));
			using (var g = System.Drawing.Graphics.FromImage(bmp)) g.Clear(System.Drawing.Color.White);
			return bmp;
		}
	}

	/// <summary>A cell comment seen as a drawing object.</summary>
	public class CommentShape : Shape
	{
		internal CommentShape(string name, int width, int height) : base(name, null, width, height) { }
	}

	/// <summary>The frame that hosts a chart.</summary>
	public class ChartShape : Shape
	{
		internal ChartShape(string name, string title, int width, int height) : base(name, title, width, height) { }

		/// <summary>The chart in the frame.</summary>
		public Charts.Chart Chart { get; internal set; }

		internal NPOI.XSSF.UserModel.XSSFChart mChart;
	}

	/// <summary>A text box.</summary>
	public class TextBox : Shape
	{
		internal TextBox(string name, string title, int width, int height, bool wordArt) : base(name, title, width, height) { IsWordArt = wordArt; }

		/// <summary>Whether the text is WordArt (warped text).</summary>
		public bool IsWordArt { get; private set; }

		/// <summary>Whether the text has more than one run format.</summary>
		public bool IsRichText
		{
			get { return mRead != null && mRead().Where(r => r.Text.Trim().Length > 0).Select(r => r.Font?.ToCss()).Distinct().Count() > 1; }
		}
	}
}

namespace Aspose.Cells.Rendering
{
	/// <summary>Options for rendering a shape to an image.</summary>
	public class ImageOrPrintOptions
	{
		/// <summary>The image format for charts.</summary>
		public System.Drawing.Imaging.ImageFormat ChartImageType { get; set; }

		/// <summary>The image format for other shapes.</summary>
		public System.Drawing.Imaging.ImageFormat ImageFormat { get; set; }
	}
}
