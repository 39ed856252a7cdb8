/*
 * Lists folder contents for the active tab and keeps that listing in step with the disk. When a
 * folder text box changes, the tab's text boxes are found by the tab_name prefix and each path is
 * checked. Valid folders go to the file system watchers and to FolderFetcher, whose HTML fills the
 * tab's web browser. Watcher events blank and restore a text box's text so its text-changed
 * handling runs again. The progress helpers lock the tab's button and show a stepping progress bar
 * around that work. Every tab-based method returns early when tab_name is empty.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
public delegate void delegateFunc(string value);
public delegate string delegateFolderProcessor(DirectoryInfo folder, string rootFrom, string rootTo);
public delegate string delegateFileProcessor(FileInfo file, string rootFrom, string rootTo);

namespace FolderMagic
{
	public partial class Form1 : Form
	{
		
		private void FolderTextChanged(object sender, EventArgs e)
		{
			try{
				if(this.tab_name.Length<1){return;}
				List<string> foldList=new List<string>();
				// One page number per folder; the second stays 0 on single-folder tabs.
				List<int> pages=new List<int>{0,0};
				if(this.tab.Controls.ContainsKey("txt"+this.tab_name+"FromFolder"))
				{
					// The leading "0" makes an empty label parse as 0 instead of throwing: ""
					// becomes "0" and gives 0, "3" becomes "03" and gives 3.
					pages[0]=int.Parse("0"+((Label)ControlOf("nb"+this.tab_name+"From")).Text);
					pages[1]=int.Parse("0"+((Label)ControlOf("nb"+this.tab_name+"To")).Text);
					TextBox txtFromFolder=(TextBox)ControlOf("txt"+this.tab_name+"FromFolder");
					string this_display;
					// The watcher gets the checker's output path, while foldList keeps the raw
					// text box value.
					if(this.FolderChecker(txtFromFolder.Text,out this_display))
					{
						foldList.Add(txtFromFolder.Text);
						fileSystemWatcher1.Path=this_display;
					}
					TextBox txtToFolder=(TextBox)ControlOf("txt"+this.tab_name+"ToFolder");
					string that_display;
					if(this.FolderChecker(txtToFolder.Text,out that_display))
					{
						foldList.Add(txtToFolder.Text);
						fileSystemWatcher2.Path=that_display;
					}
				}else{
					// This branch has no "0" prefix, so an empty label throws and the catch below
					// shows the message in the browser.
					pages[0]=int.Parse(((Label)ControlOf("nb"+this.tab_name)).Text);
					pages[1]=0;
					TextBox txtFolder=(TextBox)ControlOf("txt"+this.tab_name+"Folder");
					string this_display;
					if(this.FolderChecker(txtFolder.Text,out this_display))
					{
						foldList.Add(txtFolder.Text);
						fileSystemWatcher1.Path=this_display;
					}
				}if(foldList.Count>0)
				{
					// Runs only when at least one folder passed the check; otherwise the browser
					// keeps its earlier content.
					FolderFetcher ff = new FolderFetcher();
					ff.delegateProgress=this.ProgressFunc;
					((WebBrowser)ControlOf("wb"+this.tab_name)).DocumentText=ff.FolderView(foldList,pages,this.chSettingEncoder.Checked);
					// tabDoubleClick clears this marker again.
					this.tab.Tag="1";
					this.ProgressClear();
				}
			}catch(Exception ex){
				((WebBrowser)ControlOf("wb"+this.tab_name)).DocumentText="FolderTextChanged ERROR:"+ex.Message;
			}
		}
		private void ProgressStart()
		{
			if(this.tab_name.Length<1){return;}
			((Button)ControlOf("btn"+this.tab_name)).Enabled=false;
			Cursor=Cursors.WaitCursor;
			ProgressBar pb=(ProgressBar)ControlOf("pb"+this.tab_name);
			pb.Visible=true;
			pb.Value=0;
			// ProgressFunc wraps back to 0 at this maximum, so the bar cycles when the number of
			// steps is unknown.
			pb.Maximum=1000;
		}
		public void ProgressFunc(string v)
		{
			if(this.tab_name.Length<1){return;}
			lbEcho.Text=v;
			// Repainting now lets the text update while the calling handler is still busy.
			lbEcho.Refresh();
			ProgressBar pb=(ProgressBar)ControlOf("pb"+this.tab_name);
			// At Maximum the value wraps to 0 rather than going past the bar's range.
			if(pb.Value<pb.Maximum)
			{
				pb.Value++;
			}else{
				pb.Value=0;
			}
			pb.Refresh();
		}
		private void ProgressClear()
		{
			if(this.tab_name.Length<1){return;}
			ProgressBar pb=(ProgressBar)ControlOf("pb"+this.tab_name);
			pb.Value=0;
			pb.Visible=false;
			lbEcho.Text="...";
			lbEcho.Refresh();
			Cursor=Cursors.Default;
			((Button)ControlOf("btn"+this.tab_name)).Enabled=true;
		}
		private void FolderEnter(object sender, EventArgs e)
		{
			try{
			TextBox t=(TextBox)sender;
			// The summary folder box only gets a C:\ default and is never copied from.
			if(t==this.txtSummaryFolder)
			{
				if(t.Text.Length<1){t.Text="C:\\";}
				return;
			}
			// An empty From or single folder box takes the summary folder, or C:\ when that is
			// empty too; a From box also copies its new value into the To box.
			if(!t.Name.Contains("ToFolder"))
			{
				if(t.Text.Length<1)
				{
					if(this.txtSummaryFolder.Text.Length>0)
					{
						t.Text=this.txtSummaryFolder.Text;
						if(t.Name.Contains("FromFolder")){((TextBox)ControlOf("txt"+this.tab_name+"ToFolder")).Text=t.Text;}
					}
					else
					{t.Text="C:\\";}
				}
			}else{
				// Entering a To box overwrites it with the From text whenever From is non-empty.
				TextBox FromFolder=(TextBox)ControlOf("txt"+this.tab_name+"FromFolder");
				TextBox ToFolder=(TextBox)ControlOf("txt"+this.tab_name+"ToFolder");
				if(FromFolder.Text.Length>0)
				{
					ToFolder.Text=FromFolder.Text;
				}
			}}catch(Exception ex){
				((WebBrowser)ControlOf("wb"+this.tab_name)).DocumentText="Form1.FolderEnter ERROR:"+ex.Message;
			}
		}
		private void label29_MouseHover(object sender, EventArgs e)
		{
			// A null character shows the password as plain text while the mouse is over the label.
			this.txtSettingPassword.PasswordChar='\0';
		}
		private void label29_MouseLeave(object sender, EventArgs e)
		{
			this.txtSettingPassword.PasswordChar='*';
			
		}
		//web404 do not alert
		void WebbrowserError(object sender, HtmlElementErrorEventArgs e)
		{
	 		// Marking the error as handled stops the script error dialog.
	 		e.Handled=true;
		}
		//web404 do not alert
		void WebbrowserDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			WebBrowser wb=(WebBrowser)sender;
			if(wb==null){return;}
			if(wb.Document==null){return;}
			// Attached after each completed load, because the error event belongs to the loaded
			// document's window.
			wb.Document.Window.Error+=new HtmlElementErrorEventHandler(WebbrowserError);
		}
		void fileSystemWatcher1_Changed(object sender, FileSystemEventArgs e)
        {
        	if(this.tab_name.Length<1){return;}
        	TextBox t=null;
        	// The From box wins; single-folder tabs fall back to the Folder box.
        	if(this.tab.Controls.ContainsKey("txt"+this.tab_name+"FromFolder"))
			{
				t=(TextBox)ControlOf("txt"+this.tab_name+"FromFolder");
			}else if(this.tab.Controls.ContainsKey("txt"+this.tab_name+"Folder"))
			{
				t=(TextBox)ControlOf("txt"+this.tab_name+"Folder");
			}
           	if(t!=null)
           	{
           		// Setting the same text raises no change, so it is blanked first to force a change
           		// event.
           		string s=t.Text;t.Text="";t.Text=s;
           	}
        }
		void fileSystemWatcher1_Renamed(object sender, RenamedEventArgs e)
        {
           // Renames are handled like content changes.
           fileSystemWatcher1_Changed(sender,e);
        }
        void fileSystemWatcher2_Changed(object sender, FileSystemEventArgs e)
        {
        	if(this.tab_name.Length<1){return;}
        	if(this.tab.Controls.ContainsKey("txt"+this.tab_name+"ToFolder"))
			{
	           	TextBox t=(TextBox)ControlOf("txt"+this.tab_name+"ToFolder");
	           	// Same blank-and-restore step for the To box, which is watched by the second
	           	// watcher.
	           	string s=t.Text;t.Text="";t.Text=s;
           	}
            
        }
		void fileSystemWatcher2_Renamed(object sender, RenamedEventArgs e)
        {
           fileSystemWatcher2_Changed(sender,e);
        }

		void button1_Click(object sender, EventArgs e)
		{

		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		void tabDoubleClick(object sender, EventArgs e)
		{
			this.tab.Tag="";
			this.Help();
		}
		
	}
}
