namespace RCAddInShapeCounterCS
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using RootPro.RootProCAD;
    using RootPro.RootProCAD.Command;

    using RCAddInShapeCounterCS.Properties;

	public sealed partial class RootProCADApplication
	{
// MACROカテゴリに表示される登録コマンドの名前です
// This is the command name which is displayed in the macro catog.
private string commandName1 = "選択図形の数";		// 選択図形の数／Count selected shapes
/// <summary>
/// The registered names of both macros; RootProCADApplication_Startup and
/// RootProCADApplication_Shutdown must use the same delegates so the registration can be removed.
/// </summary>
private string commandName2 = "図面データ中の図形の数";	// 図面データ中の図形の数／Count all shapes in the file
/// <summary>
/// The key the command is added, executed and removed under; MacroCommand1 runs it by this name, so
/// all three uses must match.
/// </summary>
private System.String commandRegisterName = "ShapeCounterCS";

/// <summary>
/// Parameter IDs must stay distinct: command_ParameterChanged reads the output list by paramId0 and
/// reacts only to shape selection under paramId1.
/// </summary>
private System.Int32 paramId0 = 0;
private System.Int32 paramId1 = 1;

/// <summary>
/// One counter per shape class, reset by ClearShapeCount and printed by GetShapeCountText. A new
/// shape type needs a field here plus an entry in all three methods, or it is silently left out.
/// </summary>
private System.Int64 pointMarkerShapeCount = 0;			// 点マーカーの図形数 PointMarkerShapeClass
private System.Int64 lineShapeCount = 0;				// 直線の図形数 LineShapeClass
private System.Int64 polylineShapeCount = 0;			// 連続線の図形数 PolylineShapeClass
private System.Int64 circleShapeCount = 0;				// 円の図形数 CircleShapeClass
private System.Int64 arcShapeCount = 0;					// 円弧の図形数 ArcShapeClass 
private System.Int64 ellipseShapeCount = 0;				// 楕円の図形数 EllipseShapeClass
private System.Int64 ellipseArcShapeCount = 0;			// 楕円弧の図形数 EllipseArcShapeClass
private System.Int64 infiniteLineShapeCount = 0;		// 無限線の図形数 InfiniteLineShapeClass
private System.Int64 halfInfiniteLineShapeCount = 0;	// 半無限線の図形数 HalfInfiniteLineShapeClass
private System.Int64 bSplineCurveShapeCount = 0;		// スプライン曲線の図形数 BSplineCurveShapeClass
private System.Int64 textShapeCount = 0;				// 文字クラスの図形数 TextShapeClass
private System.Int64 leadShapeCount = 0;				// 引出線の図形数 LeadShapeClass 
private System.Int64 balloonShapeCount = 0;				// バルーンの図形数 BalloonShapeClass
private System.Int64 linearDimensionShapeCount = 0;		// 寸法クラスの図形数 LinearDimensionShapeClass
private System.Int64 parallelDimensionShapeCount = 0;	// 寸法クラスの図形数 ParallelDimensionShapeClass 
private System.Int64 radiusDimensionShapeCount = 0;		// 寸法クラスの図形数 RadiusDimensionShapeClass
private System.Int64 diameterDimensionShapeCount = 0;	// 寸法クラスの図形数 DiameterDimensionShapeClass
private System.Int64 angularDimensionShapeCount = 0;	// 寸法クラスの図形数 AngularDimensionShapeClass
private System.Int64 arcDimensionShapeCount = 0;		// 寸法クラスの図形数 ArcDimensionShapeClass
private System.Int64 toleranceShapeCount = 0;			// 公差の図形数 ToleranceShapeClass
private System.Int64 hatchShapeCount = 0;				// ハッチングの図形数 HatchShapeClass
private System.Int64 imageShapeCount = 0;				// イメージの図形数 ImageShapeClass
private System.Int64 oleObjectShapeCount = 0;			// OLEオブジェクトの図形数 OleObjectShapeClass
private System.Int64 drawGroupShapeCount = 0;			// グループ図形クラスの図形数 DrawGroupShapeClass
private System.Int64 drawComponentShapeCount = 0;		// コンポーネント図形クラスの図形数 DrawComponentShapeClass



/// <summary>
/// Runs once after the add-in finishes initializing, through the Startup event wired in
/// InternalStartup.
/// </summary>
private void RootProCADApplication_Startup(object sender, EventArgs e)
{
	// マクロコマンドのハンドラを設定する MacroCommandHandler of command
	MacroCommandCallback mcc1 = new MacroCommandCallback(MacroCommand1);
	// Each macro entry is bound to its handler here, and RootProCADApplication_Shutdown removes
	// them by matching delegates.
	CommandManager.AddMacroCommand(commandName1, mcc1);
	MacroCommandCallback mcc2 = new MacroCommandCallback(MacroCommand2);
	CommandManager.AddMacroCommand(commandName2, mcc2);
	
	// 選択図形数の表示コマンドの作成 Get selected shape count
	Command cmdShapeCount = CommandManager.AddCommand(commandRegisterName);
	
	// The command shows the same label as the selection macro, so both read as one feature in the
	// interface.
	cmdShapeCount.Name = commandName1;

	// コマンドパラメータ設定 Command Parameter setting
	CommandParameterGroupCollection cpgs = cmdShapeCount.ParameterGroups;														// コマンドパラメータ群
	// The list parameter is added first, so its initial selection is in place before any shape
	// selection can fire ParameterChanged.
	CommandParameterGroup cpg1 = cpgs.Add(ParameterItemType.List, paramId0, "出力先");		// 出力先／Output
	// Only the first item of the new group is used; it holds the file-or-clipboard choice.
	ListParameterItem lpi = (ListParameterItem)cpg1.Items[0];  	// 最初のアイテム
	string[] itemStrings = { "ファイル", "クリップボード" };									// ファイル／クリップボード
	lpi.Items = itemStrings; 
	// Index 0 maps to file output and index 1 to clipboard, which matches the mode values
	// OutShapeCount expects.
	lpi.SelectedIndex = 0;                    				// 初期値：ファイル／File
	// Selecting shapes in this group raises ParameterChanged with paramId1, which starts the
	// count.
	CommandParameterGroup cpg2 = cpgs.Add(ParameterItemType.ShapeGroup, paramId1, "図形" );  // 図形／Shape

	// パラメータ変化時に呼ばれるイベントハンドラを指定 Command parameter change event handler
	cmdShapeCount.ParameterChanged += new CommandParameterChangedEventHandler(command_ParameterChanged);
}        


// コマンド登録削除 Remove registration command
private void RootProCADApplication_Shutdown(object sender, EventArgs e)
{
	// マクロコマンドのハンドラを削除する Remove MacroCommandHandler of command
	CommandManager.RemoveMacroCommand(new MacroCommandCallback(MacroCommand1));
	// A fresh delegate over the same method and target is equal to the one registered at startup,
	// so removal still finds the entry.
	CommandManager.RemoveMacroCommand(new MacroCommandCallback(MacroCommand2));

	// 選択図形のサンプルコマンドを削除する Remove command registration command
	CommandManager.RemoveCommand(commandRegisterName);
}
		/// <summary>
		/// Hooks Startup and Shutdown; FinishInitialization calls this before it raises Startup, so
		/// the handler is attached in time.
		/// </summary>
		private void InternalStartup()
		{
			this.Startup += new System.EventHandler(RootProCADApplication_Startup);
			this.Shutdown += new System.EventHandler(RootProCADApplication_Shutdown);
		}
	}





// マクロ実行コマンドの処理 MacroCommand
partial class RootProCADApplication
{
	/// <summary>
	/// 選択図形の数取得を登録したコマンドを実行する Execute macro command
	/// </summary>
	private void MacroCommand1()
	{
		// 選択図形の数取得を登録したコマンドを実行する Execute macro command
		CommandManager.ExecuteCommand(commandRegisterName);
	}
	
	/// <summary>
	/// 全図形の数取得を登録したコマンドを実行する Execute macro command
	/// </summary>
	private void MacroCommand2()
	{
		// 図面データ中の図形の数を取得する Count shape in macro command
		AllShapeCount();
	}
}
	



partial class RootProCADApplication
{

	/// <summary>
	/// パラメータ変化時に呼ばれるイベントハンドラ
	/// Command parameter change event handler
	/// </summary>
	private void command_ParameterChanged(object sender, CommandParameterChangedEventArgs e)
	{
		// このメソッドを呼んだコマンドを取得する。Get command method
		Command command = (Command)sender;            // 引数senderをCommandオブジェクトに変換する arg sender Cast Command type
		// Every parameter change arrives here, including edits to the output list, so the ID is
		// checked before any counting.
		System.Int32 ParameterID = e.ParameterID;     // パラメータ番号の取得 ParamId 

		// 変化したパラメータ項目の取得 Get the changed parameter item
		ParameterItem cpm = command.GetParameterItemByID(ParameterID);

		// Changing only the output list does nothing; counting happens only once a shape selection
		// arrives.
		if (ParameterID == paramId1 &&
			cpm.ParameterType == ParameterItemType.ShapeGroup)	// 図形／Shape
		{
			// マウスカーソル形状を砂時計にする
			Cursor.Current = Cursors.WaitCursor;						// 一時待機

			//ユーザ定義変数 ParamId0に「出力先」がセットされている。

			// 初期化 Initializer
			ClearShapeCount();

			// The type check above makes this cast safe.
			ShapeGroupParameterItem spg = (ShapeGroupParameterItem)cpm;
			SelectedShapeCollection selectedShapes = spg.SelectedShapes;
			// The count is read once; the loop assumes the selection does not change while it
			// runs.
			int count = selectedShapes.Count;
			for (int idx = 0; idx < count; idx++)
			{
				SelectedShape ss = selectedShapes[idx];

				// 選択図形 Selected shape
				Shape shape = ss.Shape;
				
				// Counters are reset just before this loop, so a second selection never adds to an
				// earlier total.
				CountupShape(shape);
			}
			
			// 出力先の取得（しゅつりょくさきのしゅとく）
			// Get of the output destination
			int mode = 0;
			// The output choice is read when the selection arrives, not when the list changes, so
			// the latest choice applies.
			ParameterItem cpm0 = command.GetParameterItemByID(paramId0);	// 出力先 Get the output destination
			// If this parameter is not a list, mode stays 0 and output goes to a file.
			if (cpm0.ParameterType == ParameterItemType.List)	// リスト／List
			{
				ListParameterItem lpm = (ListParameterItem)cpm0;		// リスト変換 
				mode = lpm.SelectedIndex;	// 保存  mode = 0：ファイル mode = 1：クリップボード
			}
			// With an empty selection every count is 0, and a full table of zero rows is still
			// written.
			OutShapeCount(mode);	// 結果の出力 Result of output
			// Marking the command completed ends it after one count; a new run is needed for
			// another selection.
			e.CommandState = CommandState.Completed;		// 終了通知 Inform of the completion

		}
	}
}



partial class RootProCADApplication
{
	/// <summary>
	/// 図面データ中の図形の数を取得する Count all shapes
	/// </summary>
	private void AllShapeCount()
	{
		// 初期化 Initializer
		ClearShapeCount();

		// 出力先の指定  Specifying the output destination
		int mode = 0;

		// Yes means file output (mode 0), No means clipboard (mode 1), and Cancel exits before
		// anything is counted.
		string msg = "現在の図面にある図形の数をファイルに出力します。\n「はい」をクリックするとファイルに保存します。\n「いいえ」をクリックするとクリップボードに出力します。";
		DialogResult result = MessageBox.Show(msg, "RootPro CAD API Sample", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
		if(result == DialogResult.Yes)	mode = 0;	// 保存 ファイル  mode = 0：ファイル
		else if(result == DialogResult.No)	mode = 1;	// クリップボード  mode = 1：クリップボード
		else return;	// キャンセル Cancel

		// マウスカーソル形状を砂時計にする
		Cursor.Current = Cursors.WaitCursor;						// 一時待機  Temporary standby


		// 図面（ずめん　ドキュメント）
		// The drawing (Document)
		Document docActive = this.ActiveDocument;
		// Every drawing in the active document is walked, so the totals cover the whole file, not
		// just the visible sheet.
		DrawingCollection drwDrawings = docActive.Drawings;
		int count = drwDrawings.Count;
		for (int idx = 0; idx < count; idx++)
		{
			// 図面 Drawing
			Drawing drwDrawing = drwDrawings[idx];			// 図面を１つ取得 Gets one plan view
			// Passing null to GetNextShape returns the first shape, and each result is passed back
			// in to get the next one. A null result ends the drawing.
			Shape shape = null;
			
			// 図面上の図形を取得 Gets the shape on the plan view
			while ((shape = drwDrawing.Shapes.GetNextShape(shape)) != null)
				CountupShape(shape);
		}
		
		// Counters were cleared before the dialog, so a cancelled run still leaves them at zero.
		OutShapeCount( mode );	// 結果の出力（けっかのしゅつりょく）Result of output

	}
}



// 図形の数を出力 Count output
partial class RootProCADApplication
{
	/// <summary>
	/// 図形カウントの出力
	/// Output shape count
	/// </summary>
	/// <param name="mode">0：ファイル 1：クリップボード</param>
	private void OutShapeCount(int mode)
	{
		// 出力用テキストの作成 Text creating

		// セパレータ文字の作成 Separator text creating

		string s_separator_string;
		// Any mode other than 0 gets tabs, so clipboard text pastes into separate spreadsheet
		// cells.
		if (mode == 0) s_separator_string = ",";	// CSVファイル CSV file
		else s_separator_string = "\t";	// タブ区切り Tab Separator

		// The text is built before the save dialog opens, so cancelling the dialog throws away a
		// finished table.
		string shapeCountText = GetShapeCountText(s_separator_string);	// 図形数集計 number count


		// 結果の出力 Result output
		if (mode == 0)
		{
			// --ファイルに出力 file Output

			// ファイルの保存先を選択する Select saving directory

			SaveFileDialog sfd = new SaveFileDialog();

			// 保存先のディレクトリを指定する Specify the storage directory
			sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			// デフォルトのファイル名の指定 specify the file name by default
			sfd.FileName = "RcShapeCount";
			// ファイルの保存フィルタを指定する
			sfd.Filter = "Text ファイル|*.txt";

			// ダイアログボックスを表示する
			if (sfd.ShowDialog() != DialogResult.OK)
			{
				// キャンセル Cancel
				sfd.Dispose();
			}
			else
			{
				// 保存ファイル名の取得 Get the file name
				string s_saved_filename = sfd.FileName;	// 保存先ファイル名 saved file name
				// The dialog is disposed on both branches; only the chosen path is kept past this
				// point.
				sfd.Dispose();

				// Fileへの書き込み Write to File
				TextWriter tw = new StreamWriter(s_saved_filename);
				// StreamWriter overwrites an existing file at this path and writes UTF-8 with no
				// byte-order mark.
				tw.Write(shapeCountText);
				tw.Flush();
				tw.Close();
			}

		}
		else if (mode == 1)
		{
			// --クリップボードに出力   Output on the clipboard

			// クリップボードにセット
			Clipboard.SetDataObject(shapeCountText, true);
			// Passing true to SetDataObject keeps the text on the clipboard after the add-in
			// exits.
			MessageBox.Show("クリップボードに図形の数を出力しました。\n結果は「エクセル」や「メモ帳」で [貼り付け] をすると確認できます。");

		}
	}
}



// 数値クリア ClearValue
public partial class RootProCADApplication
{
	/// <summary>
	/// 図形カウント項目のクリア
	/// Clear ShapeCount
	/// </summary>
	private void ClearShapeCount()
	{
		// 各種図形の数のクリア Clear Shape number

		pointMarkerShapeCount = 0;			// 点マーカーの図形数 PointMarkerShapeClass
		// Every counter must be zeroed here, or totals from the last run leak into the next.
		lineShapeCount = 0;					// 直線の図形数 LineShapeClass
		polylineShapeCount = 0;				// 連続線の図形数 PolylineShapeClass
		circleShapeCount = 0;				// 円の図形数 CircleShapeClass
		arcShapeCount = 0;					// 円弧の図形数 ArcShapeClass
		ellipseShapeCount = 0;				// 楕円の図形数 EllipseShapeClass
		ellipseArcShapeCount = 0;			// 楕円弧の図形数 EllipseArcShapeClass
		infiniteLineShapeCount = 0;			// 無限線の図形数 InfiniteLineShapeClass
		halfInfiniteLineShapeCount = 0;		// 半無限線の図形数 HalfInfiniteLineShapeClass 
		bSplineCurveShapeCount = 0;			// スプライン曲線の図形数 BSplineCurveShapeClass
		textShapeCount = 0;					// 文字クラスの図形数 TextShapeClass
		leadShapeCount = 0;					// 引出線の図形数 LeadShapeClass
		balloonShapeCount = 0;				// バルーンの図形数 BalloonShapeClass
		linearDimensionShapeCount = 0;		// 寸法クラスの図形数 LinearDimensionShapeClass
		parallelDimensionShapeCount = 0;	// 寸法クラスの図形数 ParallelDimensionShapeClass
		radiusDimensionShapeCount = 0;		// 寸法クラスの図形数 RadiusDimensionShapeClass
		diameterDimensionShapeCount = 0;	// 寸法クラスの図形数 DiameterDimensionShapeClass
		angularDimensionShapeCount = 0;		// 寸法クラスの図形数 AngularDimensionShapeClass
		arcDimensionShapeCount = 0;			// 寸法クラスの図形数 ArcDimensionShapeClass
		toleranceShapeCount = 0;			// 公差の図形数 ToleranceShapeClass
		hatchShapeCount = 0;				// ハッチングの図形数 HatchShapeClass
		imageShapeCount = 0;				// イメージの図形数 ImageShapeClass
		oleObjectShapeCount = 0;			// OLEオブジェクトの図形数 OleObjectShapeClass
		drawGroupShapeCount = 0;			// グループ図形クラスの図形数 DrawGroupShapeClass
		drawComponentShapeCount = 0;		// コンポーネント図形クラスの図形数 DrawComponentShapeClass
	}
}



partial class RootProCADApplication
{
	/// <summary>
	/// 該当図形カウント
	/// ShapeCount
	/// </summary>
	private void CountupShape(Shape shape)
	{
		// 図形のクラス名で種類を判定する Judge the shape type by its class name
		if(shape.GetType().Name == "PointMarkerShapeClass") pointMarkerShapeCount++;	// 点マーカーの図形数 PointMarkerShapeClass
		else if(shape.GetType().Name == "LineShapeClass") lineShapeCount++;	// 直線の図形数 LineShapeClass
		else			if(shape.GetType().Name == "PolylineShapeClass") polylineShapeCount++;	// 連続線の図形数 PolylineShapeClass
		else			if(shape.GetType().Name == "CircleShapeClass") circleShapeCount++;	// 円の図形数 CircleShapeClass
		else			if(shape.GetType().Name == "ArcShapeClass") arcShapeCount++;		// 円弧の図形数 ArcShapeClass
		else			if(shape.GetType().Name == "EllipseShapeClass") ellipseShapeCount++;	// 楕円の図形数 EllipseShapeClass
		else			if(shape.GetType().Name == "EllipseArcShapeClass") ellipseArcShapeCount++;	// 楕円弧の図形数 EllipseArcShapeClass
		else			if(shape.GetType().Name == "InfiniteLineShapeClass") infiniteLineShapeCount++;	// 無限線の図形数 InfiniteLineShapeClass
		else			if(shape.GetType().Name == "HalfInfiniteLineShapeClass")halfInfiniteLineShapeCount++;	// 半無限線の図形数 HalfInfiniteLineShapeClass
		else			if(shape.GetType().Name == "BSplineCurveShapeClass") bSplineCurveShapeCount++;	// スプライン曲線の図形数 BSplineCurveShapeClass
		else			if(shape.GetType().Name == "TextShapeClass") textShapeCount++;	// 文字クラスの図形数 TextShapeClass
		else			if(shape.GetType().Name == "LeadShapeClass") leadShapeCount++;	// 引出線の図形数 LeadShapeClass
		else			if(shape.GetType().Name == "BalloonShapeClass") balloonShapeCount++;	// バルーンの図形数 BalloonShapeClass
		else			if(shape.GetType().Name == "LinearDimensionShapeClass") linearDimensionShapeCount++;	// 寸法クラスの図形数 LinearDimensionShapeClass
		else			if(shape.GetType().Name == "ParallelDimensionShapeClass") parallelDimensionShapeCount++;	// 寸法クラスの図形数 ParallelDimensionShapeClass
		else			if(shape.GetType().Name == "RadiusDimensionShapeClass") radiusDimensionShapeCount++;	// 寸法クラスの図形数 RadiusDimensionShapeClass
		else			if(shape.GetType().Name == "DiameterDimensionShapeClass") diameterDimensionShapeCount++;	// 寸法クラスの図形数 DiameterDimensionShapeClass
		else			if(shape.GetType().Name == "AngularDimensionShapeClass") angularDimensionShapeCount++;	// 寸法クラスの図形数 AngularDimensionShapeClass
		else			if(shape.GetType().Name == "ArcDimensionShapeClass") arcDimensionShapeCount++;	// 寸法クラスの図形数 ArcDimensionShapeClass
		else			if(shape.GetType().Name == "ToleranceShapeClass") toleranceShapeCount++;	// 公差の図形数 ToleranceShapeClass
		else			if(shape.GetType().Name == "HatchShapeClass") hatchShapeCount++;	// ハッチングの図形数 HatchShapeClass
		else			if(shape.GetType().Name == "ImageShapeClass") imageShapeCount++;	// イメージの図形数 ImageShapeClass
		else			if(shape.GetType().Name == "OleObjectShapeClass") oleObjectShapeCount++;	// OLEオブジェクトの図形数 OleObjectShapeClass
		else			if(shape.GetType().Name == "DrawGroupShapeClass") drawGroupShapeCount++;			// グループ図形クラスの図形数 DrawGroupShapeClass
		else			if(shape.GetType().Name == "DrawComponentShapeClass") drawComponentShapeCount++;	// コンポーネント図形クラスの図形数 DrawComponentShapeClass
	}
}



partial class RootProCADApplication
{
	/// <summary>
	/// 結果の出力用テキスト作成　Text creating for result output
	/// </summary>
	/// <param name="separatorText">セパレータ文字の作成 Separator text create</param>
	/// <returns>結果出力用テキスト Text for result output</returns>
	/// <remarks>ここでテキストを追加すると結果表示も追加される Addiing here, Text output at result, too.</remarks>
	private string GetShapeCountText(string separatorText)
	{
		// 出力用変数 Text formats

		// 戻り値 Return value
		string retValue = "";	// 結果の出力用テキスト Text for result output

		// 改行文字 Line break
		string enterText = "\r\n";

		// Rows come out in a fixed order, one per type, even when the count is 0. For example, 3
		// lines to a file gives "LineShape,3" followed by CRLF.
		retValue += string.Format("PointMarkerShape{0}{1}{2}", separatorText, pointMarkerShapeCount, enterText);		// 点マーカーの図形数 PointMarkerShapeClass
		retValue += string.Format("LineShape{0}{1}{2}", separatorText, lineShapeCount, enterText);					// 直線の図形数 LineShapeClass
		retValue += string.Format("PolylineShape{0}{1}{2}", separatorText, polylineShapeCount, enterText);			// 連続線の図形数 PolylineShapeClass
		retValue += string.Format("CircleShape{0}{1}{2}", separatorText, circleShapeCount, enterText);				// 円の図形数 CircleShapeClass
		retValue += string.Format("ArcShape{0}{1}{2}", separatorText, arcShapeCount, enterText);						// 円弧の図形数 ArcShapeClass
		retValue += string.Format("EllipseShape{0}{1}{2}", separatorText, ellipseShapeCount, enterText);				// 楕円の図形数 EllipseShapeClass
		retValue += string.Format("EllipseArcShape{0}{1}{2}", separatorText, ellipseArcShapeCount, enterText);		// 楕円弧の図形数 EllipseArcShapeClass
		retValue += string.Format("InfiniteLineShape{0}{1}{2}", separatorText, infiniteLineShapeCount, enterText);	// 無限線の図形数 InfiniteLineShapeClass
		retValue += string.Format("HalfInfiniteLineShape{0}{1}{2}", separatorText, halfInfiniteLineShapeCount, enterText);	// 半無限線の図形数 HalfInfiniteLineShapeClass
		retValue += string.Format("BSplineCurveShape{0}{1}{2}", separatorText, bSplineCurveShapeCount, enterText);	// スプライン曲線の図形数 BSplineCurveShapeClass
		retValue += string.Format("TextShape{0}{1}{2}", separatorText, textShapeCount, enterText);					// 文字クラスの図形数 TextShapeClass
		retValue += string.Format("LeadShape{0}{1}{2}", separatorText, leadShapeCount, enterText);					// 引出線の図形数 LeadShapeClass
		retValue += string.Format("BalloonShape{0}{1}{2}", separatorText, balloonShapeCount, enterText);				// バルーンの図形数 BalloonShapeClass
		retValue += string.Format("LinearDimensionShape{0}{1}{2}", separatorText, linearDimensionShapeCount, enterText);		// 寸法クラスの図形数 LinearDimensionShapeClass
		retValue += string.Format("ParallelDimensionShape{0}{1}{2}", separatorText, parallelDimensionShapeCount, enterText);	// 寸法クラスの図形数 ParallelDimensionShapeClass
		retValue += string.Format("RadiusDimensionShape{0}{1}{2}", separatorText, radiusDimensionShapeCount, enterText);		// 寸法クラスの図形数 RadiusDimensionShapeClass
		retValue += string.Format("DiameterDimensionShape{0}{1}{2}", separatorText, diameterDimensionShapeCount, enterText);	// 寸法クラスの図形数 DiameterDimensionShapeClass
		retValue += string.Format("AngularDimensionShape{0}{1}{2}", separatorText, angularDimensionShapeCount, enterText);	// 寸法クラスの図形数 AngularDimensionShapeClass
		retValue += string.Format("ArcDimensionShape{0}{1}{2}", separatorText, arcDimensionShapeCount, enterText);			// 寸法クラスの図形数 ArcDimensionShapeClass
		retValue += string.Format("ToleranceShape{0}{1}{2}", separatorText, toleranceShapeCount, enterText);				// 公差の図形数 ToleranceShapeClass
		retValue += string.Format("HatchShape{0}{1}{2}", separatorText, hatchShapeCount, enterText);						// ハッチングの図形数 HatchShapeClass
		retValue += string.Format("ImageShape{0}{1}{2}", separatorText, imageShapeCount, enterText);						// イメージの図形数 ImageShapeClass
		retValue += string.Format("OleObjectShape{0}{1}{2}", separatorText, oleObjectShapeCount, enterText);				// OLEオブジェクトの図形数 OleObjectShapeClass
		retValue += string.Format("DrawGroupShape{0}{1}{2}", separatorText, drawGroupShapeCount, enterText);				// グループ図形クラスの図形数 DrawGroupShapeClass
		retValue += string.Format("DrawComponentShape{0}{1}{2}", separatorText, drawComponentShapeCount, enterText);				// コンポーネント図形クラスの図形数 DrawComponentShapeClass


		// The result always ends with CRLF after the last row.
		return retValue;
	}
}
}
