/*
 * Runs an MS Excel import into a project in three stages. First, when old output is being
 * replaced, it confirms which previous output files to delete. Next, each .xlsx, .xls or .csv
 * source is converted to a Workbook XML file beside it, while .xml sources are passed through
 * unchanged. Then MsExcelImporter writes into a temporary target folder, and the result is
 * committed to the real folder. DeleteFiles is filled by ConfirmDeleteOld and ScanSourceFiles and
 * is used by CleanUp and by the commit, and XmlFiles, set by the scan, becomes the importer's
 * input. When RunWithoutUI is set, dialogs are skipped and the work runs directly on the calling
 * thread.
 */
using System;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using TELTATRO.AppKit;
using TELTATRO.CoreKit;
using TELTATRO.CatapultProjectKit;
using TELTATRO.CatapultMsExcelImportKit;
using TELTATRO.FileBrowserKit;
using TELTATRO.ReplicatedFileSystemKit;
using TELTATRO.CssKit;
using TELTATRO.XmlKit;
using TELTATRO.CatapultImportUserInterfaceKit;

namespace TELTATRO.CatapultMsExcelImportUserInterfaceKit
{
	/// <summary>
	/// Controller that ties the confirm, scan and import stages together on top of
	/// BaseImportController.
	/// </summary>
	public class ImporterController : BaseImportController
	{
		
		/// <summary>
		/// Set in Import to a new MsExcelImporter; ExcelImporter casts it and yields null before
		/// that.
		/// </summary>
		protected TELTATRO.CommonInterfacesKit.IImporter Importer { get; set; }
		protected Control Control { get; set; }
		/// <summary>
		/// Files to remove: previous outputs chosen for deletion plus the generated .xml
		/// conversions.
		/// </summary>
		protected UrlList DeleteFiles { get; set; }
		/// <summary>
		/// Project-relative paths of existing content and TOC files that the importer is told not
		/// to overwrite.
		/// </summary>
		protected StringList NonOverwritableFiles { get; set; }
		/// <summary>
		/// Null means the sources have not been scanned yet, which makes Import call
		/// ScanSourceFiles.
		/// </summary>
		public UrlList XmlFiles { get; set; }
		protected MsExcelImporter ExcelImporter { get { return (Importer as MsExcelImporter); } }
		
		public ImporterController(Control control)
		{
			Control		= control;
		}
		
		/// <summary>
		/// Deletes each listed file that exists, is not an original source and is not under the
		/// project's base folder, then clears the list, so a second call deletes nothing until the
		/// list is refilled.
		/// </summary>
		public override void CleanUp()
		{
			if(DeleteFiles != null)
			{
				foreach(Url url in DeleteFiles)
				{
					bool	inProject	= CatapultProject != null && CatapultProject.SourceUrl.ToBaseUrl().IsPrefixOf(url);
					if(FileSystem.Shared.DoesFileExist(url) && !mSourceFiles.Contains(url) && !inProject)
					{
						FileSystem.Shared.Delete(url);
					}
				}
				DeleteFiles.Clear();
			}
			if(Importer != null) Importer.CleanUp();
		}
		
		/// <summary>
		/// Returns true at once when DeleteOld is off. Otherwise it checks out the affected files
		/// without prompting, and a Cancel result aborts the import.
		/// </summary>
		protected bool ConfirmDeleteOld()
		{
			if(!DeleteOld) return true;
			
			UrlList				affected	= OutputFiles.ToUrlList();
			affected.AddUnique(Project.SourceUrl.ToUrl());
			affected.AddUnique(ImportDocument.SourceUrl.ToUrl());
			Editor				editor		= CommandRouter.FindEditor(Control);
			if(editor != null && editor.TryCheckOut(affected, CheckOutAction.DoNotPrompt) == DialogAllResult.Cancel) 
				return false;
			
			// Only outputs still on disk are offered in the dialog; if none exist, all previous
			// outputs are scheduled for deletion without asking.
			UrlTimeStampList	outUrls		= OutputFiles.ToChangedList();
			UrlTimeStampList	existing	= new UrlTimeStampList();
			foreach(UrlTimeStamp u in outUrls) 
				if(u.Url.DoesFileExist()) 
					existing.Add(u);
			
			if(existing.Count > 0) 
			{
				using(ConfirmDeleteDialog dialog = new ConfirmDeleteDialog("MS Word"))
				{
					dialog.OutUrls	= existing;
					if(dialog.Run(this.Control) == DialogResult.Cancel) 
						return false;
					// For example, with outputs A, B and C where the user keeps B, DeleteFiles
					// becomes A and C.
					DeleteFiles = OutputFiles.ToUrlList();
					DeleteFiles.RemoveEqual(dialog.FilesToKeep);
				}
			}
			else
			{
				DeleteFiles = OutputFiles.ToUrlList();
			}
			
			// Builds one semicolon-separated pattern list from the image extensions and each
			// project file type.
			string	patterns	= Url.ExtensionListToPatternList(CatapultProject.ImageFileExtensionList);
					patterns	+= ";" + CatapultTopicFile.FilePatterns;
					patterns	+= ";" + CatapultCssFile.FilePatterns;
					patterns	+= ";" + CatapultTocFile.FilePatterns;
					patterns	+= ";" + CatapultMasterPageFile.FilePatterns;
					patterns	+= ";" + CatapultPageLayoutFile.FilePatterns;
					patterns	+= ";" + CatapultSnippetFile.FilePatterns;
			// Files about to be deleted are removed from the protected set so the importer may
			// recreate them; the rest are made relative to the project base URL.
			UrlList	nonover		= FileSystem.Shared.CollectFiles(CatapultProject.ContentFolder, 
				                                                 patterns, FileTreeOperation.Recursive);
					nonover.AppendUnique(FileSystem.Shared.CollectFiles(CatapultProject.TocFolder, 
						                                                patterns, FileTreeOperation.Recursive));
			if(DeleteFiles != null && DeleteFiles.Count > 0) nonover.RemoveEqual(DeleteFiles);
					nonover.MakeRelative(CatapultProject.BaseUrl);
			NonOverwritableFiles	= nonover.ToStringList();
			
			return true;
		}
		
		/// <summary>
		/// The work runs as a ThreadProgressDialog background job, or synchronously without UI; the
		/// first failing file is reported, sets Failed and stops the scan.
		/// </summary>
		public virtual bool ScanSourceFiles()
		{
			using(ThreadProgressDialog tpd = new ThreadProgressDialog())
			{
				tpd.ExecContext	= new ExecContext(tpd);
				EventHandler	background	= delegate(object o, System.EventArgs ea)
				{
					tpd.SetProgress(0, SourceFiles.Count);
					tpd.ExecContext.SetProgress2(0, SourceFiles.Count);

					XmlFiles = new UrlList();
					foreach(Url url in SourceFiles)
					{
						IUrl	file	= url;
						
						ExecContext.SetStatus(file.ToUIString());
						ExecContext.LogStandard(LocalizedStrings.Get(28, "Scanning {0}..."), file.Name);
						// A SharePoint source is copied to a local temporary file first, and from
						// then on `file` refers to that copy.
						if(FileSystem.Shared.IsSharePointUrl(url))
						{
							IUrl	tempurl	= Url.GenerateTemporary(TempFolder, "MCSP", url.Extension);
							FileSystem.Shared.CopyFile(url, tempurl);
							file		= tempurl;
						}
						if(file.HasExtensionIn("xlsx;xls;csv"))
						{
							// The target keeps the source's folder and name with the extension
							// changed to xml (Book.xlsx gives Book.xml), and Tag keeps the
							// spreadsheet it came from. It is registered for deletion before
							// conversion, so cleanup also covers failed runs.
							Url		newUrl	= file.ToFolder().AddFile(file.Name).ToUrl();
									newUrl.Extension = "xml";
									newUrl.Tag	= file;
							if(DeleteFiles == null) DeleteFiles = new UrlList();
							DeleteFiles.AddUnique(newUrl);
							XmlFiles.Add(newUrl);
							
							if(!file.DoesFileExist())
							{
								string	message	= string.Format(LocalizedStrings.Get(29, "Missing MS Excel document.\n\n{0}"), 
									                                file.ToFileSystemPath());
								if(RunWithoutUI)	tpd.ExecContext.LogException(message);
								else				tpd.UA.ReportException(message);
								
								tpd.Failed	= true;
								return;
							}
							
							try
							{
								// If no wrapper loads, nothing is converted, and the existence
								// check below reports the document as invalid.
								TELTATRO.CommonInterfacesKit.IMsExcelWrapper excelWrapper = 
									TELTATRO.CommonInterfacesKit.ComponentLoader.TryLoadMsExcelWrapper(Registry.Shared.GetBool("Office/DontUseExcel", false));
								if(excelWrapper != null)
								{
									(excelWrapper as IController).ExecContext		= tpd.ExecContext;
									// An older XML at the target is removed first, unless it is
									// the source file itself.
									if(newUrl.DoesFileExist() && !file.Equals(newUrl))
									{
										FileSystem.Shared.DeleteFile(newUrl);
									}
									excelWrapper.SaveToXml(file, newUrl);
									// The saved XML is renamed to .away and transformed back to
									// the .xml name through MaxColumns.xslt, with this controller
									// and a CommonTableFunctions instance exposed under
									// urn:importer and urn:common. The .away intermediate is then
									// deleted.
									Url		newUrlAway	= new Url(newUrl);
											newUrlAway.Extension = "away";
									if(FileSystem.Shared.DoesFileExist(newUrlAway))
									{
										FileSystem.Shared.DeleteFile(newUrlAway);
									}
									FileSystem.Shared.MoveFile(newUrl, newUrlAway);
									
									TransformExtension.Transform<ImporterController>(this, newUrlAway, newUrl, 
						                               new Url("resources:MsExcelImporter\\MaxColumns.xslt"), 
			   						                   new object[][]
									{
										new object[]{"urn:importer",	this},
										new object[]{"urn:common",		new MsExcelImporter.CommonTableFunctions()}
									});
									
									FileSystem.Shared.DeleteFile(newUrlAway);
								
									MsExcelImporter.PatchIfRootNSMissing(newUrl);
								}
							}
							catch(System.Exception)
							{
								string	message	= string.Format(LocalizedStrings.Get(30, "Error converting the following document:\n{0}\n\nThe document can not be imported to Flare unless Microsoft Excel can save the file in XML format."), 
	                                                file.ToFileSystemPath());
								if(RunWithoutUI)	tpd.ExecContext.LogException(message);
								else				tpd.UA.ReportException(message);
								
								tpd.Failed	= true;
								
								if(newUrl.DoesFileExist()) FileSystem.Shared.DeleteFile(newUrl);
								return;
							}
							
							if(!newUrl.DoesFileExist())
							{
								string	message	= string.Format(LocalizedStrings.Get(31, "Not a valid MS Excel document.\n\n{0}"), 
	                                                file.ToFileSystemPath());
								if(RunWithoutUI)	tpd.ExecContext.LogException(message);
								else				tpd.UA.ReportException(message);
								
								tpd.Failed	= true;
								return;
							}
							
							XmlDocument		xmlDoc	= new XmlDocument();
							// With no resolver, loading does not fetch external DTDs or entities.
							xmlDoc.XmlResolver	= null;
							xmlDoc.Load(newUrl.ToFileSystemPath());
							// The root must be Workbook; otherwise the XML is deleted and the scan
							// fails.
							if(xmlDoc.DocumentElement.Name != "Workbook")
							{
								string	message	= string.Format(LocalizedStrings.Get(32, "Not a valid MS Excel document.\n\n{0}"), 
	                                                file.ToFileSystemPath());
								if(RunWithoutUI)	tpd.ExecContext.LogException(message);
								else				tpd.UA.ReportException(message);
								
								tpd.Failed	= true;
								
								FileSystem.Shared.DeleteFile(newUrl);
								return;
							}
							
							// Lets a cancel request stop the scan between files.
							ExecContext.ThrowOnAborted();
						}
						else if(file.Extension.Equals("xml"))
						{
							// AddUnique keeps an .xml source listed twice from being imported
							// twice.
							XmlFiles.AddUnique(file.ToUrl());
						}
						
						tpd.ExecContext.IncProgress(1);
						if(Control != null) Control.Disposed += delegate(object obj, System.EventArgs e) 
						{
							CleanUp();
						};
					}
				};
				tpd.BackgroundJob += background;
				if(RunWithoutUI)
				{
					// Without UI the job is called directly with null arguments, so the result
					// depends only on Failed.
					background(this, null);
					
					return !tpd.Failed;
				}
				
				DialogResult				result	= tpd.Run(Control);
				// With UI, success needs both an OK result and no failure flag.
				return result == DialogResult.OK && !tpd.Failed;
			}//using
		}
		
		/// <summary>
		/// A null list counts as success. Without UI, files are deleted one at a time and the first
		/// failure returns false. With UI, a DeleteProgressDialog works on a native file system
		/// rooted at the first file's folder, with Recycle off.
		/// </summary>
		private bool TryDeleteFiles(UrlList files)
		{
			if(files == null) return true;
			
			if(RunWithoutUI)
			{
				bool		ret	= true;
				foreach(Url url in files) 
				{
					ret = FileSystem.Shared.TryDeleteFile(url);
					if(!ret) break;
					ExecContext.ThrowOnAborted();
				}
				return ret;
			}
			
			using(DeleteProgressDialog progress = new DeleteProgressDialog())
			{
				progress.SourceUrls		= files;
				progress.Rfs			= new RfsNativeFileSystem(files[0].ToFolder());
				progress.Recycle		= false;
				return progress.Run(Control) == DialogResult.OK;
			}
		}
		
		/// <summary>
		/// Returns false on every cancel or failure; success leaves the generated files in
		/// RealTargetFolder.
		/// </summary>
		public override bool Import()
		{
			// The delete confirmation runs only with UI, so without UI NonOverwritableFiles stays
			// as the scan left it.
			if(!RunWithoutUI && !ConfirmDeleteOld()) return false;
			
			if(XmlFiles == null)
			{
				ExecContext.LogStandard(LocalizedStrings.Get(22, "Scanning source files..."));
				if(!ScanSourceFiles()) return false;
			}
			
			// Made relative to TempTargetFolder and then resolved against RealTargetFolder.
			NewProjectFileUrl	= Project.SourceUrl.ToRelative(TempTargetFolder).ToAbsolute(RealTargetFolder);
			
			// The importer writes into this temporary project inside TempTargetFolder, while
			// CatapultProject stays the existing project.
			CatapultProject		project	= new CatapultProject();
			project.SourceUrl			= TempTargetFolder.AddFile("temporary." + CatapultProject.Extension);
			
			Importer					= new MsExcelImporter();
			ExcelImporter.Project		= CatapultProject;
			ExcelImporter.TemporaryProject = project;
			ExcelImporter.ImportDocument = ImportDocument as CatapultImportFile;
			ExcelImporter.SourceUrls	= XmlFiles;
			// NewProjectImport is simply the inverse of DeleteOld.
			ExcelImporter.NewProjectImport= !DeleteOld;
			ExcelImporter.NonOverwritableFiles= NonOverwritableFiles;
			// The primary stylesheet is loaded only when it is set, non-empty and exists on disk.
			if(PrimaryCss != null && !PrimaryCss.IsEmpty && PrimaryCss.DoesFileExist())
			{
				ExcelImporter.PrimaryCss= new CssStylesheet();
				ExcelImporter.PrimaryCss.Load(PrimaryCss, false);
			}
			
			ExecContext.LogStandard(LocalizedStrings.Get(23, "Importing source files..."));
			if(RunWithoutUI)
			{
				ExcelImporter.Import();
			}
			else
			{
				using(ImportProgressDialog dialog = new ImportProgressDialog("MS Excel"))
				{
					dialog.Importer		= ExcelImporter;
					dialog.Run(Control);
					if(dialog.DialogResult == DialogResult.Cancel) return false;
				}
			}
			
			// A failed import discards the whole temporary target folder.
			if(ExcelImporter.Failed) 
			{
				ExecContext.LogStandard(LocalizedStrings.Get(24, "Deleting temporary files..."));
				FileSystem.Shared.TryDeleteFolder(TempTargetFolder);
				return false;
			}
			
			// These URLs still point into TempTargetFolder until the commit rewrites them.
			OutputFiles		= new UrlTimeStampList(ExcelImporter.OutputUrls);
			
			if(!RunWithoutUI)
			{
				using(ResultDialog dialog = new ResultDialog())
				{
					dialog.OutUrls				= OutputFiles;
					dialog.ProjectRoot			= TempTargetFolder;
					dialog.ImporterController	= this;
					// Cancelling the result dialog discards the temporary output.
					if(dialog.Run(Control) == DialogResult.Cancel) 
					{
						FileSystem.Shared.TryDeleteFolder(TempTargetFolder);
						return false;
					}
				}
			}
			
			// Stays null when the commit completes; each early exit from the commit sets it to
			// false.
			bool? returnVal = null;
			Action		action	= delegate()
			{
				// Affected files are the outputs mapped to the real folder, the files to delete
				// and the import document.
				UrlList	affected	= new UrlList();
				if(OutputFiles != null)
				{
					UrlList	outFiles	= OutputFiles.ToUrlList();
					        outFiles.ReplacePrefix(TempTargetFolder, RealTargetFolder);
					affected.AddRange(outFiles);
				}
				if(DeleteFiles != null) affected.AddRange(DeleteFiles);
				affected.AddUnique(ImportDocument.SourceUrl.ToUrl());
				// With source control the checkout must succeed; without it, any read-only
				// affected file aborts the commit.
				if(CatapultProject.SourceControlProvider != null)
				{
					if(!CatapultProject.SourceControlProvider.CheckOut(affected, ShowSourceControlDialogs, true, ExecContext))
					{
						returnVal = false;
						return;
					}
				}
				else
				{
					foreach(Url url in affected)
						if(FileSystem.Shared.IsReadOnly(url))
						{
							returnVal = false;
							return;
						}
				}
				
				if(DeleteFiles != null && DeleteFiles.Count > 0)
				{
					// TryDeleteFiles may open a dialog, so it goes through PrimaryEditor.Invoke
					// when an editor exists and runs directly otherwise.
					Action	delete	= delegate() 
					{
						if(!TryDeleteFiles(DeleteFiles))
						{
							returnVal = false;
							return;
						}
					};
					if(TELTATRO.AppKit.Application.Shared.PrimaryEditor != null)
					{
						TELTATRO.AppKit.Application.Shared.PrimaryEditor.Invoke(delete);
					}
					else
					{
						delete();
					}
					if(returnVal == false) return;
				}
				
				ExecContext.LogStandard(LocalizedStrings.Get(25, "Copying generated files..."));
				// Copies everything recursively, overwriting files and folders, clearing read-only
				// flags before copying and resetting them afterwards.
				if(!FileSystem.Shared.TryCopyContents(FileCopy.Overwrite, TempTargetFolder, RealTargetFolder, "*", null,
				                                      FileTreeOperation.Recursive, FolderCopy.Overwrite, ReadOnlyAction.ClearReadOnly, PostCopyAction.ResetReadOnly))
				{
					returnVal = false;
					return;
				}
				OutputFiles.ReplacePrefix(TempTargetFolder, RealTargetFolder);
				
				(ImportDocument as CatapultImportExcelFile).GeneratedFiles	= OutputFiles;
				// The import file is saved under the project data folder's import-type subfolder,
				// and its write time is set to LastImport so the two match.
				IUrl	fileUrl		= RealTargetFolder.
					AddFolder(CatapultProject.ProjectDataFolderName).
					AddFolder(CatapultImportFile.TypeFolder).
					AddFile(ImportDocument.SourceUrl.Name);
				ExecContext.LogStandard(LocalizedStrings.Get(26, "Saving import file {0}..."), ImportDocument.SourceUrl.Name);
				CatapultImportExcelFile	file	= ImportDocument as CatapultImportExcelFile;
				file.LastImport				= DateTime.Now;
				file.Save(fileUrl);
				FileSystem.Shared.SetLastWriteTime(fileUrl, file.LastImport);
				
				// Each existing file in the importer's SourceUrls, which is XmlFiles, is deleted
				// after the copy.
				if(ExcelImporter.SourceUrls != null)
				{
					foreach(Url url in ExcelImporter.SourceUrls)
					{
						if(url.DoesFileExist()) FileSystem.Shared.TryDeleteFile(url);
					}
				}
				
				if(CatapultProject.SourceControlProvider != null)
				{
					// Providers other than Subversion get a watch refresh and an item-map update
					// for each output and import file; pending changes are refreshed for every
					// provider.
					if(!CatapultProject.SourceControlProvider.IsSubversion)
					{
						UrlList		urlList	= new UrlList(mOutputFiles.Select(ts => ts.Url)); 
						urlList.AddRange(CatapultProject.CollectImports());
						foreach(Url url in urlList)
						{
							CatapultProject.SourceControlProvider.RefreshWatch(url);
							CatapultProject.SourceControlProvider.ItemMap[url]	= CatapultProject.SourceControlProvider.GetItem(url);
						}
					}
					CatapultProject.SourceControlProvider.GetPendingChanges(CatapultProject.SourceControlProvider.WorkingFolder);
				}
			};
			if(!RunWithoutUI)
			{
				using(ThreadProgressDialog commit = new ThreadProgressDialog())
				{
					commit.BackgroundJob += delegate(object c, System.EventArgs d)
					{
						action();
					};
					// With UI the commit runs in a ThreadProgressDialog with no owner window; a
					// non-OK result returns false and leaves the temporary folder.
					if(commit.Run((IWin32Window)null) != DialogResult.OK)
					{
						return false;
					}
				}
			}
			else
			{
				action();
			}
			// Only the failure paths set returnVal, so this branch deletes the temporary folder
			// and returns false.
			if(returnVal != null)
			{
				ExecContext.LogStandard(LocalizedStrings.Get(27, "Deleting temporary files..."));
				FileSystem.Shared.TryDeleteFolder(TempTargetFolder);
				return (bool)returnVal;
			}
			
			
			return true;
		}
	}
}
