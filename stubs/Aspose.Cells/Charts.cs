// Stand-in for Aspose.Cells (the paid library is not available): chart, axis titles, handing the work to NPOI's chart model.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Aspose.Cells.Drawing;
using NPOI.OpenXmlFormats.Dml;
using NPOI.OpenXmlFormats.Dml.Chart;
using CT_TextBody = NPOI.OpenXmlFormats.Dml.Chart.CT_TextBody;

namespace Aspose.Cells.Charts
{
	/// <summary>The charts of a sheet.</summary>
	public class ChartCollection : IEnumerable
	{
		private readonly List<Chart> mCharts;

		internal ChartCollection(List<Chart> charts) { mCharts = charts; }

		/// <summary>Enumerates the charts.</summary>
		public IEnumerator GetEnumerator() { return mCharts.ToList().GetEnumerator(); }
	}

	/// <summary>One chart.</summary>
	public class Chart
	{
		private static readonly Axis mNone = new Axis(new Title((Func<CT_Title>)(() => null), null));

		internal Chart(Title title, List<Axis> categories, List<Axis> values)
		{
			Title = title;
			CategoryAxis = categories.ElementAtOrDefault(0) ?? mNone;
			SecondCategoryAxis = categories.ElementAtOrDefault(1) ?? mNone;
			ValueAxis = values.ElementAtOrDefault(0) ?? mNone;
			SecondValueAxis = values.ElementAtOrDefault(1) ?? mNone;
		}

		/// <summary>An OOXML chart: its title and the titles of its category (and date) and value axes.</summary>
		internal static Chart Of(CT_Chart chart)
		{
			CT_PlotArea plot = chart.plotArea ?? new CT_PlotArea();
			var categories = (plot.catAx ?? new List<CT_CatAx>()).Select(a => new Axis(new Title(() => a.title, t => a.title = t)))
				.Concat((plot.dateAx ?? new List<CT_DateAx>()).Select(a => new Axis(new Title(() => a.title, t => a.title = t)))).ToList();
			var values = (plot.valAx ?? new List<CT_ValAx>()).Select(a => new Axis(new Title(() => a.title, t => a.title = t))).ToList();
			return new Chart(new Title(() => chart.title, t => { chart.title = t; chart.autoTitleDeleted = new CT_Boolean { val = 0 }; }), categories, values);
		}

		/// <summary>The chart title; never null.</summary>
		public Title Title { get; private set; }

		/// <summary>The (first) category axis; never null.</summary>
		public Axis CategoryAxis { get; private set; }

		/// <summary>The (first) value axis; never null.</summary>
		public Axis ValueAxis { get; private set; }

		/// <summary>The second category axis; never null.</summary>
		public Axis SecondCategoryAxis { get; private set; }

		/// <summary>The second value axis; never null.</summary>
		public Axis SecondValueAxis { get; private set; }

		/// <summary>The frame hosting the chart.</summary>
		public ChartShape ChartObject { get; internal set; }
	}

	/// <summary>A chart axis.</summary>
	public class Axis
	{
		internal Axis(Title title) { Title = title; }

		/// <summary>The axis title; never null.</summary>
		public Title Title { get; private set; }
	}

	/// <summary>A chart or axis title.</summary>
	public class Title
	{
		private readonly Func<CT_Title> mGet;
		private readonly Action<CT_Title> mCreate;
		private readonly Func<string> mGetText;
		private readonly Action<string> mSetText;

		/// <summary>An OOXML title; create attaches a new title (null where none can be made).</summary>
		internal Title(Func<CT_Title> get, Action<CT_Title> create)
		{
			mGet = get;
			mCreate = create;
		}

		/// <summary>A title held elsewhere (the .xls chart title).</summary>
		internal Title(Func<string> getText, Action<string> setText)
		{
			mGetText = getText;
			mSetText = setText;
		}

		/// <summary>The cell reference the title is linked to; null when it is not linked.</summary>
		public string LinkedSource
		{
			get { return mGet?.Invoke()?.tx?.strRef?.f; }
		}

		/// <summary>The title text ("" when there is none); setting "" where there is no title creates none.</summary>
		public string Text
		{
			get
			{
				if (mGetText != null) return mGetText() ?? string.Empty;
				CT_Tx tx = mGet()?.tx;
				if (tx?.rich != null) return string.Join("\n", tx.rich.p.Select(p => string.Concat((p.r ?? new List<CT_RegularTextRun>()).Select(r => r.t))));
				return tx?.strRef?.strCache?.pt?.FirstOrDefault()?.v ?? string.Empty;
			}
			set
			{
				string text = value ?? string.Empty;
				if (mSetText != null)
				{
					mSetText(text);
					return;
				}
				CT_Title title = mGet();
				if (title?.tx?.rich == null && text.Length == 0) return;
				if (title == null)
				{
					if (mCreate == null) return;
					title = new CT_Title { overlay = new CT_Boolean { val = 0 } };
					mCreate(title);
				}
				if (title.tx == null) title.tx = new CT_Tx();
				CT_TextBody rich = title.tx.rich ?? new CT_TextBody { bodyPr = new CT_TextBodyProperties(), p = new List<CT_TextParagraph>() };
				CT_TextParagraph first = rich.p.FirstOrDefault();
				CT_TextCharacterProperties format = first?.r?.FirstOrDefault()?.rPr;
				rich.p = new List<CT_TextParagraph>();
				foreach (string line in text.Split('\n'))
				{
					var p = new CT_TextParagraph { pPr = first?.pPr };
					CT_RegularTextRun run = p.AddNewR(); // NPOI writes the runs it keeps in the paragraph's item list
					run.t = line;
					run.rPr = format;
					rich.p.Add(p);
				}
				title.tx.rich = rich;
				title.tx.strRef = null;
			}
		}
	}
}
