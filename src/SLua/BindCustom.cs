using System;

namespace SLua
{
	[LuaBinder(3)]
	public class BindCustom
	{
		public static Action<IntPtr>[] GetBindList ()
		 {
		     Action<IntPtr>[] list = {
		     
		         Lua_Kochava_Tracker.reg,
                 Lua_Kochava_Tracker_Config.reg,
                 Lua_Kochava_EventType.reg,
                 Lua_Kochava_Event.reg,
                 Lua_DisplayOptions.reg,
                 Lua_InAppBrowser.reg,
                 Lua_InAppBrowserBridge.reg,
                 Lua_AES.reg,
                 Lua_AccountManager.reg,
                 Lua_ByteBufferStream.reg,
                 Lua_EggPermission.reg,
                 Lua_GPGSWrapper.reg,
                 Lua_Http.reg,
                 Lua_HttpHandler.reg,
                 Lua_LuaLogHandler.reg,
                 Lua_AliPayIAPManager.reg,
                 Lua_WeChatIAPManager.reg,
                 Lua_TalkingDataAppCpa.reg,
                 Lua_TermArgument.reg,
                 Lua_eTermArgumentType.reg,
                 Lua_TermTranslator.reg,
                 Lua_LuaComponent.reg,
                 Lua_PushConnector.reg,
                 Lua_Custom.reg,
                 Lua_Deleg.reg,
                 Lua_foostruct.reg,
                 Lua_FloatEvent.reg,
                 Lua_ListViewEvent.reg,
                 Lua_SLuaTest.reg,
                 Lua_System_Collections_Generic_List_1_int.reg,
                 Lua_XXList.reg,
                 Lua_AbsClass.reg,
                 Lua_HelloWorld.reg,
                 Lua_Gender.reg,
                 Lua_AccountType.reg,
                 Lua_TDGAAccount.reg,
                 Lua_TDGAItem.reg,
                 Lua_TDGAMission.reg,
                 Lua_TDGAVirtualCurrency.reg,
                 Lua_TalkingDataGA.reg,
                 Lua_System_Collections_Generic_Dictionary_2_int_string.reg,
                 Lua_System_String.reg,
                 Lua_System_Collections_Generic_Dictionary_2_string_string.reg,
                 Lua_System_Collections_Generic_Dictionary_2_string_System_Object.reg,
                 Lua_System_DateTime.reg,
                 Lua_System_TimeSpan.reg,
                 Lua_System_IO_Directory.reg,
                 Lua_System_IO_Path.reg,
                 Lua_System_IO_SearchOption.reg,
                 Lua_System_IO_File.reg,
                 Lua_System_IO_FileMode.reg,
                 Lua_System_IO_FileAccess.reg,
                 Lua_System_IO_FileShare.reg,
                 Lua_UTF8.reg,
                 Lua_ScriptManager.reg,
                 Lua_System_IO_Stream.reg,
                 Lua_System_IO_MemoryStream.reg,
                 Lua_System_IO_StreamReader.reg,
                 Lua_System_IO_StreamWriter.reg,
                 Lua_System_Convert.reg,
                 Lua_System_BitConverter.reg,
                 Lua_ComponentAce_Compression_Libs_zlib_ZOutputStream.reg,
                 Lua_ComponentAce_Compression_Libs_zlib_zlibConst.reg,
                 Lua_UnityEngine_UI_Extensions_ReorderableList.reg,
                 Lua_UnityEngine_UI_Extensions_ReorderableList_ReorderableListHandler.reg,
                 Lua_UnityEngine_UI_Extensions_ScrollRectSnap.reg,
                 Lua_UnityEngine_UI_Extensions_ScrollRectSnapEndHandler.reg,
                 Lua_UTNotiManager.reg,
                 Lua_UnityIAPManager.reg,
                 Lua_OneStoreIAPManager.reg,
                 Lua_UnityEngine_Networking_UnityWebRequest.reg,
                 Lua_UnityEngine_Networking_UploadHandler.reg,
                 Lua_UnityEngine_Networking_UploadHandlerRaw.reg,
                 Lua_UnityEngine_Networking_DownloadHandler.reg,
                 Lua_UnityEngine_Networking_DownloadHandlerBuffer.reg,
                 Lua_UnityEngine_Networking_DownloadHandlerTexture.reg,
                 //sluamakelist_facebook
         Lua_Facebook_Unity_FB.reg,
         Lua_Online_GameCenterLogin.reg,
     };
     
     return list;
     
 }
	}
}
