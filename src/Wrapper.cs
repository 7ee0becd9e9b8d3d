namespace LLJoyGUI
{
    using System;
    using System.Text;
    using System.Runtime.InteropServices;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using System.Xml.Serialization;
    
    /// <summary>
    /// LLJoyDLL I/F
    /// </summary>

    public class Wrapper
    {

        // -------------------------
        //  コンストラクタ
        // -------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Wrapper() { }


        // -------------------------
        //  LLJoyDLL dll I/F
        // -------------------------

        /// <summary>
        /// LLJoyRun.dll のDllName
        /// </summary>
        private const string LLJDLLName = "LLJoyRun.dll";

        /// <summary>
        /// The character capacity of every StringBuilder given to the native side for output.
        /// Values longer than this cannot be returned through those buffers.
        /// </summary>
        private const int bufSiz = 512;     // バッファサイズ
        private const int secSiz = 32768;   // setting.dat のデータサイズ

        #region DLL Private 関数定義

        // -------------------------
        //  DLL Private 関数定義
        // -------------------------

        // Private 汎用 メソッド

        #region Private Func Begin-End

        // Begin / End 関数

        /// <summary>開始時の初期化</summary>
        /// <returns>true:成功</returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_BeginLLJ();

        /// <summary>終了時の後始末</summary>
        /// <returns>true:成功</returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_EndLLJ();

        /// <summary>LLJoy機能制御のON/OFFを指示</summary>
        /// <param name="control">true:有効化 false:無効化</param>
        /// <returns>true:成功</returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_ControlLLJ(bool control);

        /// <summary>全データクリア</summary>
        /// <returns>true:成功</returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_ClearAllData();

        /// <summary>再初期化(ジョイ有無検査開始)</summary>
        /// <returns>true:成功</returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_ResetLLJ();

        /// <summary>アプリケーションのメインウィンドウのHWNDを知らせる</summary>
        /// <param name="hWnd">hWnd</param>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern void API_SetMainHWND(IntPtr hwnd);

        /// <summary>プロセス一覧中の親プロセスを検査する</summary>
        /// <param name="name">LLJoyXXX.Exe</param>
        /// <returns>true:存在する</returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_CheckParentProcess([MarshalAs(UnmanagedType.LPWStr)]string name);

        /// <summary>作業開始の一時停止</summary>
        /// <returns>true:成功</returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_PauseLLJ();

        /// <summary>作業一時停止の再開</summary>
        /// <returns>true:成功</returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_ResumeLLJ();

        #endregion

        #region Private Func Get Joystick Status

        // Get Joystick 関数

        /// <summary>ジョイスティック個数の報告を求める</summary>
        /// <returns>ジョイスティック個数</returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern int API_GetJoystickCount();

        /// <summary>rawのジョイスティック情報を求める</summary>
        /// <param name="RawIndex">raw0以降</param>
        /// <param name="Connected"></param>
        /// <param name="XInput"></param>
        /// <param name="Name"></param>
        /// <param name="Guid"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return : MarshalAs(UnmanagedType.U1)]
        private static extern bool API_GetJoystickInf(
            Int32 RawIndex,
            ref bool Connected,
            ref bool XInput,
            [MarshalAs(UnmanagedType.LPWStr)] StringBuilder Name,
            [MarshalAs(UnmanagedType.LPWStr)] StringBuilder Guid);

        /// <summary>現在のジョイスティック状態を更新する</summary>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_UpdateJoystick();

        #endregion

        #region Private Func Set Joystick Status

        /// <summary>ジョイスティックの設定変更命令を出す(範囲)</summary>
        /// <param name="raw"></param>
        /// <param name="index"></param>
        /// <param name="deadzone"></param>
        /// <param name="saturation"></param>
        /// <param name="gain"></param>
        /// <param name="degreeXY"></param>
        /// <param name="degreeRot"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_SetAssignJoyLimit(
            Int32 raw,
            Int32 index,
            Int32 deadzone,
            Int32 saturation,
            Int32 gain,
            Int32 degreeXY,
            Int32 degreeRot);

        /// <summary>ジョイスティックの設定変更命令を出す(機能代行)</summary>
        /// <param name="raw"></param>
        /// <param name="original"></param>
        /// <param name="assign"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_UpdateAssignJoyFunc(
            Int32 raw,
            UInt32 original,
            UInt32 assign);

        /// <summary>ジョイスティックの設定クリア命令を出す(機能代行)</summary>
        /// <param name="raw"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_ClearAssignJoyFunc(
            Int32 raw);

        /// <summary>ジョイスティックの設定変更命令を出す(ペアリング)</summary>
        /// <param name="raw"></param>
        /// <param name="pair"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_UpdateAssignJoyPair(
            Int32 raw,
            UInt32 pair,
            UInt32 x,
            UInt32 y);

        /// <summary>ジョイスティックの設定クリア命令を出す(ペアリング)</summary>
        /// <param name="raw"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_ClearAssignJoyPair(
            Int32 raw);

        #endregion

        #region Private Func Set Joy Profile

        // プロファイル設定関数

        /// <summary>プロファイルの初期化</summary>
        /// <param name="name"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_InitialProfile(
            [MarshalAs(UnmanagedType.LPWStr)]String name);

        /// <summary>プロファイルの変更(設定)</summary>
        /// <param name="name"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_SetProfile(
            [MarshalAs(UnmanagedType.LPWStr)]String name);

        /// <summary>プロファイルの変更(デフォルトに戻す)</summary>
        /// <returns></returns>
        [DllImport(LLJDLLName, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_ClearProfile();

        /// <summary>プロファイルの削除</summary>
        /// <param name="name"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_RemoveProfile(
            [MarshalAs(UnmanagedType.LPWStr)]String name);

        /// <summary>プロファイルの追加</summary>
        /// <param name="name"></param>
        /// <param name="defName"></param>
        /// <param name="deadZoneXY"></param>
        /// <param name="deadZoneROT"></param>
        /// <param name="deadZoneZRZ"></param>
        /// <param name="saturation"></param>
        /// <param name="gain"></param>
        /// <param name="initAmount"></param>
        /// <param name="accmulation"></param>
        /// <param name="profileSoundPath"></param>
        /// <param name="stepUpSoundPath"></param>
        /// <param name="clicksSoundPath"></param>
        /// <param name="shiftSoundPath"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 API_AddProfile(
            [MarshalAs(UnmanagedType.LPWStr)]String name,
            [MarshalAs(UnmanagedType.LPWStr)]String defname,
            Int32 deadZoneXY,
            Int32 deadZoneROT,
            Int32 deadZoneZRZ,
            Int32 saturation,
            Int32 gain,
            Int32 initAmount,
            Int32 accmulation,
            [MarshalAs(UnmanagedType.LPWStr)]String profileSoundPath,
            [MarshalAs(UnmanagedType.LPWStr)]String stepUpSoundPath,
            [MarshalAs(UnmanagedType.LPWStr)]String clicksSoundPath,
            [MarshalAs(UnmanagedType.LPWStr)]String shiftSoundPath);

        /// <summary>プロファイルの更新</summary>
        /// <param name="oldName"></param>
        /// <param name="newName"></param>
        /// <param name="defname"></param>
        /// <param name="deadZoneXY"></param>
        /// <param name="deadZoneROT"></param>
        /// <param name="deadZoneZRZ"></param>
        /// <param name="saturation"></param>
        /// <param name="gain"></param>
        /// <param name="initAmount"></param>
        /// <param name="accmulation"></param>
        /// <param name="profileSoundPath"></param>
        /// <param name="stepUpSoundPath"></param>
        /// <param name="clicksSoundPath"></param>
        /// <param name="shiftSoundPath"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_UpdateProfile(
            [MarshalAs(UnmanagedType.LPWStr)]String oldName,
            [MarshalAs(UnmanagedType.LPWStr)]String newName,
            [MarshalAs(UnmanagedType.LPWStr)]String defname,
            Int32 deadZoneXY,
            Int32 deadZoneROT,
            Int32 deadZoneZRZ,
            Int32 saturation,
            Int32 gain,
            Int32 initAmount,
            Int32 accmulation,
            [MarshalAs(UnmanagedType.LPWStr)]String profileSoundPath,
            [MarshalAs(UnmanagedType.LPWStr)]String stepUpSoundPath,
            [MarshalAs(UnmanagedType.LPWStr)]String clicksSoundPath,
            [MarshalAs(UnmanagedType.LPWStr)]String shiftSoundPath);

        /// <summary>
        /// ページ設定変更命令を出す
        /// </summary>
        /// <param name="profile"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_ClearPage(
            [MarshalAs(UnmanagedType.LPWStr)]String profile);

        /// <summary>
        /// ページ設定変更命令を出す
        /// </summary>
        /// <param name="profile"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return:MarshalAs(UnmanagedType.U1)]
        private static extern Boolean API_RemovePage(
            [MarshalAs(UnmanagedType.LPWStr)]String profile,
            [MarshalAs(UnmanagedType.LPWStr)]String page);

        /// <summary>
        /// ページ設定変更命令を出す(追加)
        /// </summary>
        /// <param name="profile"></param>
        /// <param name="page"></param>
        /// <param name="joyindex"></param>
        /// <param name="pairL"></param>
        /// <param name="pairR"></param>
        /// <param name="pov8"></param>
        /// <param name="beforeTime12"></param>
        /// <param name="threshold12"></param>
        /// <param name="afterTime12"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 API_AddPage(
            [MarshalAs(UnmanagedType.LPWStr)]String profile,
            [MarshalAs(UnmanagedType.LPWStr)]String page,
            Int32 joyindex,
            UInt32 pairL, 
            UInt32 pairR, 
            bool pov8, 
            UInt32 beforeTime12, 
            UInt32 threshold12, 
            UInt32 afterTime12);

        /// <summary>
        /// ページ設定変更命令を出す(更新)
        /// </summary>
        /// <param name="profile"></param>
        /// <param name="oldName"></param>
        /// <param name="newName"></param>
        /// <param name="joyindex"></param>
        /// <param name="pairL"></param>
        /// <param name="pairR"></param>
        /// <param name="dir8"></param>
        /// <param name="beforeTime12"></param>
        /// <param name="threshold12"></param>
        /// <param name="afterTime12"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_UpdatePage(
            [MarshalAs(UnmanagedType.LPWStr)]String profile,
            [MarshalAs(UnmanagedType.LPWStr)]String oldName,
            [MarshalAs(UnmanagedType.LPWStr)]String newName,
            Int32 joyindex,
            UInt32 pairL,
            UInt32 pairR,
            bool dir8,
            UInt32 beforeTime12,
            UInt32 threshold12,
            UInt32 afterTime12);

        /// <summary>
        /// 機能設定変更命令を出す
        /// </summary>
        /// <param name="profile"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_ClearFunction(
            [MarshalAs(UnmanagedType.LPWStr)]String profile,
            [MarshalAs(UnmanagedType.LPWStr)]String page);

        /// <summary>
        /// 機能設定変更命令を出す(削除)
        /// </summary>
        /// <param name="profile"></param>
        /// <param name="page"></param>
        /// <param name="assign"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_RemoveFunction(
            [MarshalAs(UnmanagedType.LPWStr)]String profile,
            [MarshalAs(UnmanagedType.LPWStr)]String page,
            UInt32 assign,
            Int32  index);

        /// <summary>
        /// 機能設定変更命令を出す(追加)
        /// </summary>
        /// <param name="profile"></param>
        /// <param name="page"></param>
        /// <param name="assign"></param>
        /// <param name="func"></param>
        /// <param name="combi"></param>
        /// <param name="data1"></param>
        /// <param name="data2"></param>
        /// <param name="data3"></param>
        /// <param name="pos"></param>
        /// <param name="launchCode"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 API_AddFunction(
            [MarshalAs(UnmanagedType.LPWStr)]String profile,
            [MarshalAs(UnmanagedType.LPWStr)]String page,
            UInt32 assign,
            UInt32 func,
            UInt32 combi,
            UInt32 data1,
            UInt32 data2,
            UInt32 data3, 
            UInt32 pos,
            UInt32 launchCode,
            UInt32 time);

        /// <summary>
        /// 機能設定変更命令を出す(更新)
        /// </summary>
        /// <param name="profile"></param>
        /// <param name="page"></param>
        /// <param name="assign"></param>
        /// <param name="index"></param>
        /// <param name="func"></param>
        /// <param name="combi"></param>
        /// <param name="data1"></param>
        /// <param name="data2"></param>
        /// <param name="data3"></param>
        /// <param name="pos"></param>
        /// <param name="launchCode"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_UpdateFunction(
            [MarshalAs(UnmanagedType.LPWStr)]String profile,
            [MarshalAs(UnmanagedType.LPWStr)]String page,
            UInt32 assign,
            Int32  index,
            UInt32 func,
            UInt32 combi,
            UInt32 data1,
            UInt32 data2,
            UInt32 data3,
            UInt32 pos,
            UInt32 launchCode,
            UInt32 time);

        #endregion

        #region Private Func Launch Func

        // Launch function
        
        /// <summary>
        /// Launch Path設定をクリアする
        /// </summary>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_ClearProcess();

        /// <summary>
        /// Launch Path設定を削除する
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_RemoveProcess(
            [MarshalAs(UnmanagedType.LPWStr)]String path);

        /// <summary>
        /// Launch Path設定を追加する
        /// </summary>
        /// <param name="path"></param>
        /// <param name="name"></param>
        /// <param name="profile"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 API_AddProcess(
            [MarshalAs(UnmanagedType.LPWStr)]String path, 
            [MarshalAs(UnmanagedType.LPWStr)]String name,
            [MarshalAs(UnmanagedType.LPWStr)]String profile);

        /// <summary>
        /// Launch Path設定を更新する
        /// </summary>
        /// <param name="path"></param>
        /// <param name="name"></param>
        /// <param name="profile"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)] 
        private static extern bool API_UpdateProcess(
            [MarshalAs(UnmanagedType.LPWStr)]String path,
            [MarshalAs(UnmanagedType.LPWStr)]String name,
            [MarshalAs(UnmanagedType.LPWStr)]String profile);

        /// <summary>
        /// LaunchCode値を得る
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern UInt32 API_GetLaunchCode(
            [MarshalAs(UnmanagedType.LPWStr)]String path);

        /// <summary>
        /// LLJoyDLLのプロセス監視を制御する
        /// </summary>
        /// <param name="watching"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)] 
        private static extern bool API_WatchProcess(bool watching);


        #endregion

        #region Private Func Utility 

        /// <summary>
        /// LLJoyRun.dll についてレポートを報告する
        /// </summary>
        /// <param name="enabler"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_ReportLLJ(bool enabler);

        /// <summary>
        /// プロファイル読み込み音の再生状態を操作する
        /// </summary>
        /// <param name="play"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_ControlProfileSound(bool play);

        /// <summary>
        /// サウンドファイルのロードを行う
        /// </summary>
        /// <param name="profilePath"></param>
        /// <param name="stepUpPath"></param>
        /// <param name="clicksPath"></param>
        /// <param name="shiftPath"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_LoadSound(
            [MarshalAs(UnmanagedType.LPWStr)]String profilePath,
            [MarshalAs(UnmanagedType.LPWStr)]String stepUpPath,
            [MarshalAs(UnmanagedType.LPWStr)]String clicksPath,
            [MarshalAs(UnmanagedType.LPWStr)]String shiftPath);

        /// <summary>
        /// サウンドを試聴する--Path の素材を鳴動させる
        /// </summary>
        /// <param name="play"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_TestSound(bool play, 
            [MarshalAs(UnmanagedType.LPWStr)]String path);

        /// <summary>
        /// 指定Pathが64bit用かを検査する
        /// </summary>
        /// <param name="path"></param>
        /// <param name="x64"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_JudgeX64Exe(
            [MarshalAs(UnmanagedType.LPWStr)]String path,
            [MarshalAs(UnmanagedType.Bool)]ref bool x64);

        /// <summary>
        /// LLJoyDLLのLogにテキストを出力する
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_Log(
            [MarshalAs(UnmanagedType.LPWStr)]String text);

        /// <summary>
        /// データfolderを求める
        /// </summary>
        /// <param name="folderPtr"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern void API_GetDataFolder(
            [MarshalAs(UnmanagedType.LPWStr)]StringBuilder folderPtr);

        /// <summary>
        /// 個人ファイルのfolderを求める
        /// </summary>
        /// <param name="folderPtr"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern void API_GetUserFolder(
            [MarshalAs(UnmanagedType.LPWStr)]StringBuilder folderPtr);

        /// <summary>
        /// ライセンス鍵の受理を試みる
        /// </summary>
        /// <param name="userInfomation"></param>
        /// <param name="licensePath"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_AcceptLicenseKey(
            [MarshalAs(UnmanagedType.LPWStr)]String userInfomation,
            [MarshalAs(UnmanagedType.LPWStr)]String licensePath);

        /// <summary>
        /// 登録者情報を得る
        /// </summary>
        /// <param name="userInformation"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_GetLicensed(
            [MarshalAs(UnmanagedType.LPWStr)] StringBuilder userInformation);

        /// <summary>
        /// 無期限ライセンスか
        /// </summary>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)] 
        private static extern bool API_GetUnlimitedLicense();

        /// <summary>
        /// ライセンス評価期間は満了していないか
        /// </summary>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_GetNotEvalExpired();

        /// <summary>
        /// ライセンス利用残日数を得る
        /// </summary>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 API_GetRemainEvalDays();

        /// <summary>
        /// キーコードを得る
        /// </summary>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern UInt32 API_GetKeyCode();

        /// <summary>
        /// 国コードを検査する
        /// </summary>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_CheckCountry();

        /// <summary>
        /// 登録は正常か
        /// </summary>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool API_GetNotRegExpired();

        /// <summary>
        /// 登録有効残日数を得る
        /// </summary>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 API_GetRemainRegDays();

        /// <summary>
        /// Reg HeadCodeを得る
        /// </summary>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U2)]
        private static extern UInt16 API_GetRegHeadCode();

        /// <summary>
        /// 現在のライセンスコードを求める
        /// </summary>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U4)]
        private static extern UInt32 API_GetLicenseCode();

        /// <summary>
        /// 現在のレジストコードを求める
        /// </summary>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U2)]
        private static extern UInt16 API_GetRegistCode();

        /// <summary>
        /// Regist鍵の受理を試みる
        /// </summary>
        /// <param name="registPath"></param>
        /// <returns></returns>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)] 
        private static extern bool API_AcceptRegistKey(
            [MarshalAs(UnmanagedType.LPWStr)]String registPath);

        /// <summary>
        /// CB_OnReport
        /// </summary>
        /// <param name="CB_OnReport"></param>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCBOnReport(OnReport CB_OnReport);

        /// <summary>
        /// CB_OnStatus
        /// </summary>
        /// <param name="CB_OnStatus"></param>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCBOnStatus(OnStatus CB_OnStatus);


        /// <summary>
        /// CB_OnProfilePage
        /// </summary>
        /// <param name="CB_OnProfilePage"></param>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCBOnProfilePage(OnProfilePage CB_OnProfilePage);

        /// <summary>
        /// Event of Device Change
        /// </summary>
        /// <param name="CB_OnDeviceChange"></param>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCBOnDeviceChange(OnDeviceChange CB_OnDeviceChange);

        /// <summary>
        /// Event of x,y,z,rotx,roty,rotz
        /// </summary>
        /// <param name="CB_OnXYZRot"></param>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCBOnXYZRot(OnXYZRot CB_OnXYZRot);

        /// <summary>
        /// Event of (x, y), (rotx, roty)
        /// </summary>
        /// <param name="CB_OnPair"></param>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCBOnPair(OnPair CB_OnPair);

        /// <summary>
        /// Event of device.Slider[i]
        /// </summary>
        /// <param name="CB_OnSliderTrigger"></param>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCBOnSliderTrigger(OnSliderTrigger CB_OnSliderTrigger);

        /// <summary>
        /// Event of device.Pov[i]
        /// </summary>
        /// <param name="CB_OnPov"></param>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCBOnPov(OnPov CB_OnPov);

        /// <summary>
        /// Event of device.Buttons
        /// </summary>
        /// <param name="CB_OnButton"></param>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCBOnButton(OnButton CB_OnButton);

        /// <summary>
        /// CB_OnAction
        /// </summary>
        /// <param name="CB_OnAction"></param>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCBOnAction(OnAction CB_OnAction);

        /// <summary>
        /// CB_OnLaunch
        /// </summary>
        /// <param name="CB_OnLaunch"></param>
        [DllImport(LLJDLLName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCBOnLaunch(OnLaunch CB_OnLaunch);
    
        #endregion

        #endregion

        #region LLJDLL User Internal Subroutine Member

        /// <summary>
        /// Copies Size 32-bit values from unmanaged memory at Ptr into Data, reading each one as
        /// unsigned. Size counts elements, not bytes. Data must already be allocated by the caller,
        /// because its length sets the size of the staging array.
        /// </summary>
        private static void MarshalPtrToUint(
            IntPtr Ptr,
            UInt32[] Data,
            Int32 Size)
        {
            // Marshal.Copy has no overload for UInt32 arrays, so the values go through an Int32
            // array of the same length and are converted afterwards.
            Int32[] data = new Int32[Data.Length];

            // Size must not be greater than Data.Length, or Marshal.Copy throws
            // ArgumentOutOfRangeException. If Size is smaller, the tail of the staging array stays
            // 0, so the matching Data entries become 0 rather than keeping their old values.
            Marshal.Copy(Ptr, data, 0, Size);

            // The loop runs over the whole array, not just Size, so every element of Data is
            // overwritten on each call.
            for (int i = 0; i < Data.Length; i++)
            {
                // The cast is unchecked by default, so it keeps the bit pattern instead of failing
                // on negatives. For example, -1 becomes 4294967295 (0xFFFFFFFF) and Int32.MinValue
                // becomes 2147483648.
                Data[i] = (UInt32)data[i];
            }
        }

        /// <summary>
        /// Writes Size values from Data into unmanaged memory at Ptr as 32-bit integers. The caller
        /// owns Ptr and must make sure it points to at least Size * 4 writable bytes, because
        /// Marshal.Copy does not check the unmanaged side.
        /// </summary>
        private static void MarshalUintToPtr(
            UInt32[] Data,
            IntPtr Ptr,
            Int32 Size)
        {
            // Staging array for the Int32 overload of Marshal.Copy. It is sized from Data, not
            // Size, so the whole input is converted even when only part of it is written.
            Int32[] data = new Int32[Data.Length];

            for (int i = 0; i < Data.Length; i++)
            {
                // The unchecked cast keeps the bit pattern. Values above Int32.MaxValue become
                // negative, for example 4294967295 becomes -1, and the native side receives the
                // same 32 bits it would get from the unsigned value.
                data[i] = (Int32)Data[i];
            }

            // Size must not be greater than Data.Length, or this throws
            // ArgumentOutOfRangeException before anything is written.
            Marshal.Copy(data, 0, Ptr, Size);
        }

        #endregion

        #region LLJDLL External Subroutine Members

        #region LLJDLL External Subroutine Members of Private Func Begin-End

        /// <summary>開始時の初期化</summary>
        /// <returns>true:成功</returns>
        public static bool BeginLLJ()
        {
            // The return value is marshalled as a single byte (U1), so any non-zero byte from the
            // native side reads as true.
            return API_BeginLLJ();
        }

        /// <summary>終了時の後始末</summary>
        /// <returns>true:成功</returns>
        public static bool EndLLJ()
        {
            // Pairs with BeginLLJ. Its result is passed straight through with no managed state to
            // undo, so this wrapper holds nothing that needs cleaning up on failure.
            return API_EndLLJ();
        }

        /// <summary>LLJoy機能制御のON/OFFを指示</summary>
        /// <param name="control">true:有効化 false:無効化</param>
        /// <returns>true:成功</returns>
        public static bool ControlLLJ(bool control)
        {
            // The managed bool is marshalled as a 4-byte BOOL because the declaration has no
            // MarshalAs on the parameter. The native side sees 1 for true and 0 for false.
            return API_ControlLLJ(control);
        }

        /// <summary>全データクリア</summary>
        /// <returns>true:成功</returns>
        public static bool ClearAllData()
        {
            // Straight pass-through. Nothing is cached on the managed side, so there is no local
            // state to clear alongside the native data.
            return API_ClearAllData();
        }

        /// <summary>再初期化(ジョイ有無検査開始)</summary>
        /// <returns>true:成功</returns>
        public static bool ResetLLJ()
        {
            // Pass-through. The engine keeps the joystick list, so counts and raw indices read
            // before this call should be read again afterwards.
            return API_ResetLLJ();
        }

        /// <summary>アプリケーションのメインウィンドウのHWNDを知らせる</summary>
        /// <param name="hwnd">hWnd</param>
        public static void SetMainHWND(IntPtr hwnd)
        {
            // The handle is passed as pointer-sized IntPtr, so the same code works in 32-bit and
            // 64-bit processes. The wrapper does not check for IntPtr.Zero.
            API_SetMainHWND(hwnd);
        }

        /// <summary>プロセス一覧中の親プロセスを検査する</summary>
        /// <param name="name">LLJoyXXX.Exe</param>
        /// <returns>true:存在する</returns>
        public static bool CheckParentProcess(string name)
        {
            // The name is marshalled as a null-terminated UTF-16 string. A null reference is
            // passed to the native side as a null pointer.
            return API_CheckParentProcess(name);
        }

        /// <summary>作業開始の一時停止</summary>
        /// <returns>true:成功</returns>
        public static bool PauseLLJ()
        {
            // Pairs with ResumeLLJ. The wrapper keeps no pause count, so any nesting rules belong
            // to the native side.
            return API_PauseLLJ();            
        }

        /// <summary>作業一時停止の再開</summary>
        /// <returns>true:成功</returns>
        public static bool ResumeLLJ()
        {
            // Pass-through that returns the native result unchanged.
            return API_ResumeLLJ();
        }

        #endregion

        #region LLJDLL External Subroutine Members of Get Joystick Function

        /// <summary>ジョイスティック個数の報告を求める</summary>
        /// <returns>ジョイスティック個数</returns>
        public static Int32 GetJoystickCount()
        {
            // The count comes straight from the native side with no caching. Call again after
            // UpdateJoystick or a device-change callback instead of storing the value.
            return API_GetJoystickCount();
        }

        /// <summary>rawのジョイスティック情報を求める</summary>
        /// <param name="RawIndex"></param>
        /// <param name="Connected"></param>
        /// <param name="XInput"></param>
        /// <param name="Name"></param>
        /// <param name="Guid"></param>
        /// <returns></returns>
        public static bool GetJoystickInf(
            Int32 RawIndex,
            ref bool Connected,
            ref bool XInput,
            ref string Name,
            ref string Guid
            )
        {
            // The marshaler hands the native side a writable wide-character buffer sized to the
            // builder's capacity, here bufSiz (512) characters. Both output strings get their own
            // buffer so the two results cannot overwrite each other.
            StringBuilder Name_ = new StringBuilder(bufSiz);
            StringBuilder Guid_ = new StringBuilder(bufSiz);

            // Bool parameters with no MarshalAs attribute are marshalled as 4-byte Win32 BOOL
            // values. That differs from the one-byte U1 used for this function's return value, so
            // the two must not be mixed up if the native signature changes.
            bool temp = API_GetJoystickInf(RawIndex, ref Connected, ref XInput, Name_, Guid_);

            // Name and Guid are assigned whether or not the native call succeeded. When temp is
            // false, callers should not rely on the strings, which may be empty.
            Name = Name_.ToString();
            Guid = Guid_.ToString();

            // The connection flags and strings are meaningful only when this is true. Callers
            // check the return value before using the ref results.
            return temp;
        }

        /// <summary>Joystickの状態を更新する</summary>
        /// <returns></returns>
        public static bool UpdateJoystick()
        {
            // Pass-through. The joystick state read by the other calls reflects whatever this last
            // refreshed.
            return API_UpdateJoystick();
        }

        #endregion

        #region LLJDLL External Subroutine Members of Set Joystick Function 

        /// <summary>ジョイスティックの設定変更命令を出す(範囲)</summary>
        /// <param name="raw"></param>
        /// <param name="index"></param>
        /// <param name="deadzone"></param>
        /// <param name="saturation"></param>
        /// <param name="gain"></param>
        /// <param name="degreeXY"></param>
        /// <param name="degreeRot"></param>
        /// <returns></returns>
        public static bool SetAssignJoyLimit(
            Int32 raw,
            Int32 index,
            Int32 deadzone,
            Int32 saturation,
            Int32 gain,
            Int32 degreeXY,
            Int32 degreeRot)
        {
            // All seven values go to the native side as 32-bit signed integers, unchanged. No
            // range check is made here.
            return API_SetAssignJoyLimit(raw, index, deadzone, saturation, gain, degreeXY, degreeRot);
        }

        /// <summary>ジョイスティックの設定変更命令を出す(機能代行)</summary>
        /// <param name="raw"></param>
        /// <param name="original"></param>
        /// <param name="assign"></param>
        /// <returns></returns>
        public static bool UpdateAssignJoyFunc(
            Int32 raw,
            UInt32 original,
            UInt32 assign)
        {
            // original and assign are 32-bit unsigned codes passed through without conversion.
            return API_UpdateAssignJoyFunc(raw, original, assign);
        }

        /// <summary>ジョイスティックの設定クリア命令を出す(機能代行)</summary>
        /// <param name="raw"></param>
        /// <returns></returns>
        public static bool ClearAssignJoyFunc(
            Int32 raw)
        {
            // Clears the function assignments for the given raw index. Returns the native result
            // unchanged.
            return API_ClearAssignJoyFunc(raw);
        }

        /// <summary>ジョイスティックの設定変更命令を出す(ペアリング)</summary>
        /// <param name="raw"></param>
        /// <param name="pair"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static bool UpdateAssignJoyPair(
            Int32 raw,
            UInt32 pair,
            UInt32 x,
            UInt32 y)
        {
            // pair, x and y are passed as 32-bit unsigned values, unchanged.
            return API_UpdateAssignJoyPair(raw, pair, x, y);
        }

        /// <summary>ジョイスティックの設定クリア命令を出す(ペアリング)</summary>
        /// <param name="raw"></param>
        /// <returns></returns>
        public static bool ClearAssignJoyPair(
            Int32 raw)
        {
            // Pass-through for the pairing clear. Returns the native result.
            return API_ClearAssignJoyPair(raw);
        }

        #endregion

        #region LLJDLL External Subroutine Members of Set Profile Function

        /// <summary>プロファイルの初期化</summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool InitialProfile(
            String name)
        {
            // The name is sent as a UTF-16 string. A null reference arrives as a null pointer.
            return API_InitialProfile(name);
        }

        /// <summary>プロファイルの変更(設定)</summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool SetProfile(
            String name)
        {
            // Pass-through. The profile name is matched by the native side, and the wrapper does
            // not trim or compare it.
            return API_SetProfile(name);
        }

        /// <summary>プロファイルの変更(デフォルトに戻す)</summary>
        /// <returns></returns>
        public static bool ClearProfile()
        {
            // The declaration for this call has no CharSet. Since it takes no string parameters,
            // that has no effect on how it is marshalled.
            return API_ClearProfile();
        }

        /// <summary>プロファイルの削除</summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool RemoveProfile(
            String name)
        {
            // Pass-through that returns the native result.
            return API_RemoveProfile(name);
        }

        /// <summary>プロファイルの追加</summary>
        /// <param name="name"></param>
        /// <param name="defName"></param>
        /// <param name="deadZoneXY"></param>
        /// <param name="deadZoneROT"></param>
        /// <param name="deadZoneZRZ"></param>
        /// <param name="saturation"></param>
        /// <param name="gain"></param>
        /// <param name="initAmount"></param>
        /// <param name="accumulation"></param>
        /// <param name="profileSoundPath"></param>
        /// <param name="stepUpSoundPath"></param>
        /// <param name="clicksSoundPath"></param>
        /// <param name="shiftSoundPath"></param>
        /// <returns></returns>
        public static Int32 AddProfileName(
            String name,
            String defName,
            Int32 deadZoneXY,
            Int32 deadZoneROT,
            Int32 deadZoneZRZ,
            Int32 saturation,
            Int32 gain,
            Int32 initAmount,
            Int32 accumulation,
            String profileSoundPath,
            String stepUpSoundPath,
            String clicksSoundPath,
            String shiftSoundPath)
        {
            // This returns an Int32, unlike UpdateProfile, which returns bool. Callers must read
            // the number instead of treating it as success or failure. The arguments are passed in
            // declaration order, and the parameter named accumulation here maps to accmulation in
            // the import.
            // The native Int32 is returned unchanged, with no mapping to bool.
            return API_AddProfile(
                name, 
                defName, 
                deadZoneXY, 
                deadZoneROT, 
                deadZoneZRZ, 
                saturation, 
                gain, 
                initAmount, 
                accumulation,
                profileSoundPath,
                stepUpSoundPath,
                clicksSoundPath,
                shiftSoundPath);
        }

        /// <summary>プロファイルの更新</summary>
        /// <param name="oldName"></param>
        /// <param name="newName"></param>
        /// <param name="defName"></param>
        /// <param name="deadZoneXY"></param>
        /// <param name="deadZoneROT"></param>
        /// <param name="deadZoneZRZ"></param>
        /// <param name="saturation"></param>
        /// <param name="gain"></param>
        /// <param name="initAmount"></param>
        /// <param name="accumulation"></param>
        /// <param name="profileSoundPath"></param>
        /// <param name="stepUpSoundPath"></param>
        /// <param name="clicksSoundPath"></param>
        /// <param name="shiftSoundPath"></param>
        /// <returns></returns>
        public static bool UpdateProfile(
            String oldName,
            String newName,
            String defName,
            Int32 deadZoneXY,
            Int32 deadZoneROT,
            Int32 deadZoneZRZ,
            Int32 saturation,
            Int32 gain,
            Int32 initAmount,
            Int32 accumulation,
            String profileSoundPath,
            String stepUpSoundPath,
            String clicksSoundPath,
            String shiftSoundPath)
        {
            // The parameter order must match the native declaration exactly. Swapping oldName and
            // newName, or two of the Int32 values, would still compile and marshal without any
            // error.
            // The result is a one-byte bool, returned unchanged.
            return API_UpdateProfile(
                oldName,
                newName,
                defName,
                deadZoneXY,
                deadZoneROT,
                deadZoneZRZ,
                saturation,
                gain,
                initAmount,
                accumulation,
                profileSoundPath,
                stepUpSoundPath,
                clicksSoundPath,
                shiftSoundPath);
        }
        

        #endregion

        #region LLJDLL External Subroutine Members of Set Page Function 

        /// <summary>
        /// ページ設定変更命令を出す
        /// </summary>
        /// <param name="profile"></param>
        /// <returns></returns>
        public static Boolean ClearPage(
            String profile)
        {
            // The native result is returned as Boolean, the same type as bool.
            return API_ClearPage(profile);
        }

        /// <summary>
        /// ページ設定変更命令を出す
        /// </summary>
        /// <param name="profile"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public static Boolean RemovePage(
            String profile,
            String page)
        {
            // Both strings are marshalled as UTF-16 and passed in the order profile, then page.
            return API_RemovePage(profile, page);
        }

        /// <summary>
        /// ページ設定変更命令を出す(追加)
        /// </summary>
        /// <param name="profile"></param>
        /// <param name="page"></param>
        /// <param name="joyindex"></param>
        /// <param name="pairL"></param>
        /// <param name="pairR"></param>
        /// <param name="pov8"></param>
        /// <param name="beforeTime12"></param>
        /// <param name="threshold12"></param>
        /// <param name="afterTime12"></param>
        /// <returns></returns>
        public static Int32 AddPage(
            String profile,
            String page,
            Int32 joyindex,
            UInt32 pairL, 
            UInt32 pairR,
            bool pov8, 
            UInt32 beforeTime12, 
            UInt32 threshold12, 
            UInt32 afterTime12)
            {
                // This returns an Int32, not bool. pov8 goes out as a 4-byte BOOL because the
                // parameter has no MarshalAs attribute.
                return API_AddPage(profile, page, joyindex, pairL, pairR, pov8, beforeTime12, threshold12, afterTime12);
            }


        /// <summary>
        /// ページ設定変更命令を出す(更新)
        /// </summary>
        /// <param name="profile"></param>
        /// <param name="oldName"></param>
        /// <param name="newName"></param>
        /// <param name="joyindex"></param>
        /// <param name="pairL"></param>
        /// <param name="pairR"></param>
        /// <param name="pov8"></param>
        /// <param name="beforeTime12"></param>
        /// <param name="threshold12"></param>
        /// <param name="afterTime12"></param>
        /// <returns></returns>
        public static bool UpdatePage(
            String profile,
            String oldName,
            String newName,
            Int32 joyindex,
            UInt32 pairL,
            UInt32 pairR,
            bool pov8,
            UInt32 beforeTime12,
            UInt32 threshold12,
            UInt32 afterTime12)
        {
            // pov8 is passed to the native parameter declared as dir8. Only the position counts in
            // marshalling, so the different names have no effect.
            return API_UpdatePage(profile, oldName, newName, joyindex, pairL, pairR, pov8, beforeTime12, threshold12, afterTime12);
        }

        #endregion

        #region LLJDLL External Subroutine Members of Set Function

        /// <summary>
        /// 機能設定変更命令を出す
        /// </summary>
        /// <param name="profile"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public static Boolean ClearFunction(
            String profile,
            String page)
        {
            // Pass-through that returns the native result.
            return API_ClearFunction(profile, page);
        }

        /// <summary>
        /// 機能設定変更命令を出す(削除)
        /// </summary>
        /// <param name="profile"></param>
        /// <param name="page"></param>
        /// <param name="assign"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static Boolean RemoveFunction(
            String profile,
            String page,
            UInt32 assign,
            Int32 index)
        {
            // assign is unsigned and index is signed. The order must match the import, because
            // both are 32-bit values and a swap would not be detected.
            return API_RemoveFunction(profile, page, assign, index);
        }

        /// <summary>
        /// 機能設定変更命令を出す(追加)
        /// </summary>
        /// <param name="profile"></param>
        /// <param name="page"></param>
        /// <param name="assign"></param>
        /// <param name="func"></param>
        /// <param name="combi"></param>
        /// <param name="data1"></param>
        /// <param name="data2"></param>
        /// <param name="data3"></param>
        /// <param name="pos"></param>
        /// <param name="launchCode"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        public static Int32 AddFunction(
            String profile,
            String page,
            UInt32 assign,
            UInt32 func,
            UInt32 combi,
            UInt32 data1,
            UInt32 data2,
            UInt32 data3,
            UInt32 pos,
            UInt32 launchCode,
            UInt32 time)
        {
            // This returns an Int32, not bool. All nine numeric values are 32-bit unsigned and are
            // passed in declaration order, so a swap compiles and marshals silently.
            return API_AddFunction(profile, page, assign, func, combi, data1, data2, data3, pos, launchCode, time);
        }

        /// <summary>
        /// 機能設定変更命令を出す(更新)
        /// </summary>
        /// <param name="profile"></param>
        /// <param name="page"></param>
        /// <param name="assign"></param>
        /// <param name="index"></param>
        /// <param name="func"></param>
        /// <param name="combi"></param>
        /// <param name="data1"></param>
        /// <param name="data2"></param>
        /// <param name="data3"></param>
        /// <param name="pos"></param>
        /// <param name="launchCode"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        public static bool UpdateFunction(
            String profile,
            String page,
            UInt32 assign,
            Int32 index,
            UInt32 func,
            UInt32 combi,
            UInt32 data1,
            UInt32 data2,
            UInt32 data3,
            UInt32 pos,
            UInt32 launchCode,
            UInt32 time)
        {
            // Same argument order as AddFunction, but with index inserted after assign. Keep the
            // two methods in step if either signature changes.
            return API_UpdateFunction(profile, page, assign, index, func, combi, data1, data2, data3, pos, launchCode, time);
        }

        
        #endregion

        #region LLJDLL External Subroutine Members of Launch Function

        /// <summary>
        /// Launch Path設定をクリアする
        /// </summary>
        /// <returns></returns>
        public static bool ClearProcess()
        {
            // Pass-through that returns the native result.
            return API_ClearProcess();
        }

        /// <summary>
        /// Launch Path設定を削除する
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool RemoveProcess(
            String path)
        {
            // The path is sent as UTF-16. It is not normalised here, so the native side receives
            // exactly the string the caller passed.
            return API_RemoveProcess(path);
        }

        /// <summary>
        /// Launch Path設定を追加する
        /// </summary>
        /// <param name="path"></param>
        /// <param name="name"></param>
        /// <param name="profile"></param>
        /// <returns></returns>
        public static Int32 AddProcess(
            String path,
            String name,
            String profile)
        {
            // This returns an Int32, not bool. The order is path, name, profile.
            return API_AddProcess(path, name, profile);
        }

        /// <summary>
        /// Launch Path設定を更新する
        /// </summary>
        /// <param name="path"></param>
        /// <param name="name"></param>
        /// <param name="profile"></param>
        /// <returns></returns>
        public static bool UpdateProcess(
            String path,
            String name,
            String profile)
        {
            // The parameter order is the same as AddProcess.
            return API_UpdateProcess(path, name, profile);
        }

        /// <summary>
        /// LaunchCode値を得る
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static UInt32 GetLaunchCode(
            String path)
        {
            // Returns the 32-bit unsigned code from the native side unchanged. It is the same type
            // that AddFunction and UpdateFunction take as launchCode.
            return API_GetLaunchCode(path);
        }

        /// <summary>
        /// LLJoyDLLのプロセス監視を制御する
        /// </summary>
        /// <param name="watching"></param>
        /// <returns></returns>
        public static bool WatchProcess(bool watching)
        {
            // The bool goes out as a 4-byte BOOL.
            return API_WatchProcess(watching);
        }

        #endregion

        #region LLJDLL External Subroutine Members of Utility Function

        /// <summary>
        /// LLJoyRun.dll についてレポートを報告する
        /// </summary>
        /// <param name="enabler"></param>
        /// <returns></returns>
        public static bool ReportLLJ(bool enabler)
        {
            // The bool goes out as a 4-byte BOOL. The result comes back as a one-byte U1.
            return API_ReportLLJ(enabler);
        }

        /// <summary>
        /// プロファイル読み込み音の再生状態を操作する
        /// </summary>
        /// <param name="play"></param>
        /// <returns></returns>
        public static bool ControlProfileSound(bool play)
        {
            // Pass-through that returns the native result.
            return API_ControlProfileSound(play);
        }

        /// <summary>
        /// サウンドファイルのロードを行う
        /// </summary>
        /// <param name="profilePath"></param>
        /// <param name="stepUpPath"></param>
        /// <param name="clicksPath"></param>
        /// <param name="shiftPath"></param>
        /// <returns></returns>
        public static bool LoadSound(
            String profilePath,
            String stepUpPath,
            String clicksPath,
            String shiftPath)
        {
            // The four paths are passed in the order profile, step-up, clicks, shift. They are not
            // validated before the call.
            return API_LoadSound(profilePath, stepUpPath, clicksPath, shiftPath);
        }

        /// <summary>
        /// サウンドを試聴する--Path の素材を鳴動させる
        /// </summary>
        /// <param name="play"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool TestSound(bool play, String path = "")
        {
            // path defaults to an empty string when the caller leaves it out, so the native side
            // never receives a null pointer unless one is passed explicitly.
            return API_TestSound(play, path);
        }

        /// <summary>
        /// 指定Pathが64bit用かを検査する
        /// </summary>
        /// <param name="path"></param>
        /// <param name="x64"></param>
        /// <returns></returns>
        public static bool JudgeX64Exe(
            String path,
            ref bool x64)
        {
            // x64 is explicitly marshalled as a 4-byte BOOL in both directions. Its value on
            // return is meaningful only when the call returns true.
            return API_JudgeX64Exe(path, ref x64);
        }

        /// <summary>
        /// LLJoyDLLのLogにテキストを出力する
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool Log(String text)
        {
            // The text is sent as UTF-16. It is not formatted or timestamped on the managed side.
            return API_Log(text);
        }

        /// <summary>
        /// データfolderを求める
        /// </summary>
        /// <returns></returns>
        public static String GetDataFolder()
        {
            // The native side writes into a buffer of bufSiz (512) characters. The result is
            // whatever it placed there, up to the first null character.
            StringBuilder folder = new StringBuilder(bufSiz);
            API_GetDataFolder(folder);
            // ToString stops at the first null the native side wrote. If nothing was written, the
            // result is an empty string.
            return folder.ToString();
        }
   
        /// <summary>
        /// 個人ファイルのfolderを求める
        /// </summary>
        /// <returns></returns>
        public static String GetUserFolder()
        {
            // Same buffer size and handling as GetDataFolder.
            StringBuilder folder = new StringBuilder(bufSiz);
            API_GetUserFolder(folder);
            // Returns the text up to the first null. This is empty if the native side wrote
            // nothing.
            return folder.ToString();
        }

        /// <summary>
        /// ライセンス鍵の受理を試みる
        /// </summary>
        /// <param name="userInfomation"></param>
        /// <param name="licensePath"></param>
        /// <returns></returns>
        public static bool AcceptLicenseKey(
            String userInfomation,
            String licensePath)
        {
            // Both strings are passed unchanged as UTF-16.
            return API_AcceptLicenseKey(userInfomation, licensePath);
        }

        /// <summary>
        /// 登録者情報を得る
        /// </summary>
        /// <param name="userInformation"></param>
        /// <returns></returns>
        public static bool GetLicensed(ref String userInformation)
        {
            // A 512-character buffer for the native side to write the user information into.
            StringBuilder userIfm = new StringBuilder(bufSiz);
            bool temp = API_GetLicensed(userIfm);
            // userInformation is assigned only on success. On failure, the caller's existing value
            // is left as it was, so callers can keep a previous value.
            if (temp)
            {
                userInformation = userIfm.ToString();
            }
            // The native result is returned either way.
            return temp;
        }

        /// <summary>
        /// 無期限ライセンスか
        /// </summary>
        /// <returns></returns>
        public static bool GetUnlimitedLicense()
        {
            // The one-byte bool is returned unchanged.
            return API_GetUnlimitedLicense();
        }

        /// <summary>
        /// ライセンス評価期間は満了していないか
        /// </summary>
        /// <returns></returns>
        public static bool GetNotEvalExpired()
        {
            // A true result means the evaluation period has not expired. The negative in the name
            // is part of the meaning.
            return API_GetNotEvalExpired();
        }

        /// <summary>
        /// ライセンス利用残日数を得る
        /// </summary>
        /// <returns></returns>
        public static Int32 GetRemainEvalDays()
        {
            // A signed 32-bit count, passed through without any clamp. The wrapper does not rule
            // out negative values.
            return API_GetRemainEvalDays();
        }

        /// <summary>
        /// キーコードを得る
        /// </summary>
        /// <returns></returns>
        public static UInt32 GetKeyCode()
        {
            // A 32-bit unsigned value, returned unchanged.
            return API_GetKeyCode();
        }

        /// <summary>
        /// 国コードを検査する
        /// </summary>
        /// <returns></returns>
        public static bool CheckCountry()
        {
            // The one-byte bool is returned unchanged.
            return API_CheckCountry();
        }

        /// <summary>
        /// 登録は正常か
        /// </summary>
        /// <returns></returns>
        public static bool GetNotRegExpired()
        {
            // A true result means the registration has not expired. As with GetNotEvalExpired, the
            // negative in the name is part of the meaning.
            return API_GetNotRegExpired();
        }

        /// <summary>
        /// 登録有効残日数を得る
        /// </summary>
        /// <returns></returns>
        public static Int32 GetRemainRegDays()
        {
            // A signed 32-bit count, passed through without any clamp.
            return API_GetRemainRegDays();
        }

        /// <summary>
        /// Reg HeadCodeを得る
        /// </summary>
        /// <returns></returns>
        public static UInt16 GetRegHeadCode()
        {
            // The return value is marshalled as a 16-bit unsigned integer (U2), so only 16 bits
            // come back.
            return API_GetRegHeadCode();
        }

        /// <summary>
        /// 現在のライセンスコードを求める
        /// </summary>
        /// <returns></returns>
        public static UInt32 GetLicenseCode()
        {
            // The return value is marshalled as a 32-bit unsigned integer (U4).
            return API_GetLicenseCode();
        }

        /// <summary>
        /// 現在のレジストコードを求める
        /// </summary>
        /// <returns></returns>
        public static UInt16 GetRegistCode()
        {
            // A 16-bit unsigned value, returned unchanged.
            return API_GetRegistCode();
        }

        /// <summary>
        /// Regist鍵の受理を試みる
        /// </summary>
        /// <param name="registPath"></param>
        /// <returns></returns>
        public static bool AcceptRegistKey(
            String registPath)
        {
            // The path is passed unchanged as UTF-16.
            return API_AcceptRegistKey(registPath);
        }

        #endregion
        #endregion 

        #region Unmanaged fp event 仕様定義

        /// <summary>
        /// CB_OnReport用デリゲート
        /// </summary>
        /// <param name="text"></param>
        public delegate void OnReport(
            [MarshalAs(UnmanagedType.LPWStr)] String text);

        /// <summary>
        /// CB_OnStatus用デリゲート
        /// </summary>
        /// <param name="text"></param>
        public delegate void OnStatus(
            [MarshalAs(UnmanagedType.LPWStr)] String text);

        /// <summary>
        /// CB_OnProfilePage用デリゲート
        /// </summary>
        /// <param name="profile"></param>
        /// <param name="page"></param>
        /// <param name="byName"></param>
        public delegate void OnProfilePage(
            [MarshalAs(UnmanagedType.LPWStr)] String profile,
            [MarshalAs(UnmanagedType.LPWStr)] String page,
            [MarshalAs(UnmanagedType.LPWStr)] String byName);

        /// <summary>
        /// CB_OnDeviceChange用デリゲート
        /// </summary>

        public delegate void OnDeviceChange();

        /// <summary>
        /// CB_OnXYZRot用デリゲート
        /// </summary>
        public delegate void OnXYZRot(
            Int32 index,
            Int32 x,
            Int32 y,
            Int32 z,
            Int32 rx,
            Int32 ry,
            Int32 rz,
            Int32 vx,
            Int32 vy,
            Int32 vz,
            Int32 vrx,
            Int32 vry,
            Int32 vrz);

        /// <summary>
        /// CB_OnPair用デリゲート
        /// </summary>
        public delegate void OnPair(
            Int32 index,
            Int32 x,
            Int32 y,
            Int32 rx,
            Int32 ry,
            Int32 xyDeg,
            Int32 xySpd,
            Int32 xyLen,
            Int32 rotDeg,
            Int32 rotSpd,
            Int32 rotLen);

        /// <summary>
        /// CB_OnSlider用デリゲート
        /// </summary>
        public delegate void OnSliderTrigger(
            Int32 index,
            Int32 sl,
            Int32 sr,
            Int32 vsl,
            Int32 vsr);

        /// <summary>
        /// CB_OnPov用デリゲート
        /// </summary>
        public delegate void OnPov(
            Int32 index,
            Int32 dir1,
            Int32 dir2,
            Int32 dir3,
            Int32 dir4,
            Int32 span1,
            Int32 span2,
            Int32 span3,
            Int32 span4);

        /// <summary>
        /// CB_OnButton用デリゲート
        /// </summary>
        /// <param name="btnbit"></param>

        public delegate void OnButton(
            Int32 index,
            UInt32 btnbit,
            IntPtr statPtr,
            IntPtr spanPtr);

        /// <summary>
        /// CB_OnAction
        /// </summary>
        public delegate void OnAction(
            [MarshalAs(UnmanagedType.LPWStr)] String profileName,
            [MarshalAs(UnmanagedType.LPWStr)] String pageName,
            IntPtr keyPushPtr,
            Int32 keyCount,
            Int32 mouseX,
            Int32 mouseY,
            Int32 wheelX,
            Int32 wheelY,
            Int32 posX,
            Int32 posY,
            IntPtr mousePushPtr,
            Int32 mouseCount);

        /// <summary>
        /// CB_OnLaunch用デリゲート
        /// </summary>
        /// <param name="profileName"></param>
        /// <param name="pageName"></param>
        /// <param name="path"></param>
        public delegate void OnLaunch(
            [MarshalAs(UnmanagedType.LPWStr)] String profileName,
            [MarshalAs(UnmanagedType.LPWStr)] String pageName,
            [MarshalAs(UnmanagedType.LPWStr)] String path);
        
        #endregion
    }
}
