/*
 * Keeps the patcher's on-screen texts and button images for one language at a time in static
 * members that any code can read. init checks Form1.szClientLang on each call. It fills dict with
 * 75 keyed messages and points each button-state Bitmap field at an embedded resource for English
 * or Thai. Text looks up a key in dict and fills numbered placeholders such as {0} with its
 * arguments. init has to run before Text or the image fields are used. Until then dict is empty
 * and the Bitmap fields are null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Patcher
{
    public class Lang
    {
        /// <summary>
        /// Message table keyed by identifier strings such as "TITLE_TEXT", whose values may hold
        /// {0}, {1}, ... placeholders that Text fills. It starts empty and only init writes to it,
        /// so a lookup before init fails and Text falls back to the key. Being static, one table
        /// serves the whole process and reflects the language of the most recent init call.
        /// </summary>
        public static Dictionary<string, string> dict = new Dictionary<string, string>();
        /// <summary>
        /// Button images in up to four states per button: the plain field for the normal look,
        /// _hover and _press for mouse-over and pressed, and _non as a further state. These fields
        /// stay null unless init sets them from Patcher.Properties.Resources. A later init with the
        /// other language swaps them to that language's images.
        /// </summary>
        public static Bitmap startgamebtn;
        public static Bitmap startgamebtn_hover;
        public static Bitmap startgamebtn_press;
        public static Bitmap startgamebtn_non;
        public static Bitmap configbtn;
        public static Bitmap configbtn_hover;
        public static Bitmap configbtn_press;
        public static Bitmap configbtn_non;
        public static Bitmap fbloginbtn;
        public static Bitmap fbloginbtn_hover;
        public static Bitmap fbloginbtn_press;
        public static Bitmap fbloginbtn_non;
        /// <summary>
        /// The configloadbtn group has three states (normal, hover and pressed) and no _non field.
        /// </summary>
        public static Bitmap configloadbtn;
        public static Bitmap configloadbtn_hover;
        public static Bitmap configloadbtn_press;
        public static Bitmap configchkbtn;
        public static Bitmap configchkbtn_hover;
        public static Bitmap configchkbtn_press;
        public static Bitmap configchkbtn_non;
        public static Bitmap configokbtn;
        public static Bitmap configokbtn_hover;
        public static Bitmap configokbtn_press;
        public static Bitmap configokbtn_non;

        /// <summary>
        /// Cancel-download button images, set by init for both languages in three states (normal,
        /// hover and pressed) with no _non variant.
        /// </summary>
        public static Bitmap canceldownload_btn;
        public static Bitmap canceldownload_btn_hover;
        public static Bitmap canceldownload_btn_press;

        /// <summary>
        /// Any value of Form1.szClientLang other than "en" falls through to the Thai branch, so an
        /// unknown or empty code gives Thai. The indexer overwrites entries, so calling init again
        /// replaces each text instead of throwing on a duplicate key.
        /// </summary>
        public static void init()
        {
            /* ภาษาอังกฤษ */
            if (Form1.szClientLang == "en")
            {

				// Placeholders are filled by Text through plain text replacement by index, not
				// string.Format, so the digits in each string only need to match the argument
				// positions the caller passes. For example, Text("TITLE_TEXT", "2", "15") gives
				// "Ver 2.15". A placeholder with no matching argument stays in the output as a
				// literal {n}.
				dict["TITLE_TEXT"] = "Ver {0}.{1}";
                dict["TITLE_INSTALL_TEXT"] = "Client Installer (Ver {0}.{1})";                
                dict["TITLE_TEXT_TEST"] = "Ver {0}.{1}_TEST";
				dict["TITLE_INSTALL_TEXT_TEST"] = "Client Installer (Ver {0}.{1})_TEST";
				dict["WINDOWMODE_LABEL"] = "Windowed Mode";
				dict["CHECKING_PATCH"] = "Checking new patches.";
				// CRC_ERR_MAKHASH and FILEACCESS_ERROR both take the file name as {0} and a second
				// text as {1}, but put {1} in different places. Because Text replaces by index,
				// callers pass the arguments in the same order for either message.
				dict["CRC_ERR_MAKHASH"] = "Cannot access file '{0}'\n\n{1}\nPlease check if other programs are using this file.\n\nClick 'Yes' to try again, Click 'No' to exit.";
				dict["DRIVE_SPACE_NOT_ENOUGH1"] = "Drive space not enough ({0}) Requires at least 4 GB.";
				dict["DRIVE_SPACE_NOT_ENOUGH2"] = "Drive space not enough ({0}) Requires at least 200 MB.";
				dict["JSON_INVALID"] = "The internet requires a login.";
				dict["JSON_INVALID_MSGBOX"] = "The internet requires a login!\nAfter successfully logging in, close Patcher and run again.";
				dict["JSON_ERROR"] = "An error occurred\n\nError: {0}";
				dict["MAINTENANCE_LABEL"] = "Temporary server maintenance";
				dict["SKIPPATCH_LABEL"] = "Skip Patch";
				dict["CHECKINGFILE_LABEL"] = "Checking files..";
				dict["PATCHINSTALL_LABEL"] = "Installing the update patch";
				dict["DOWNLOADING_LABEL"] = "Downloading";
				dict["PACKAGEFILECHECK_ERROR"] = "An error occurred while checking the game files.\n{0}\nTry check files again?";
                dict["PACKAGEFILECHECK_ERROR2"] = "An error occurred while checking the game files (Code 2)\n{0}\nTry check files again?";
                dict["PACKAGEINFO_ERROR"] = "An error occurred while checking for updates.\nPlease check your internet connection!!";
				dict["CRCCHECK_LABEL"] = "Verify the authenticity of files";
				dict["PATCHCOMPLETE_LABEL"] = "Ready to Start Game ({0})";
				dict["SELFUPDATE_RESTARTING_LABEL"] = "Please wait. Restarting patcher in {0} Second(s)";
				dict["UNZIP_ERROR"] = "Unable to read zip file. File may be damaged. Please try entering the program again.\n\nError: {0}";
				dict["FILE_LABEL"] = "File";
				dict["UNZIP_ERROR2"] = "An error occurred during file installation.\nError: {0}\n\nClick 'Yes' to try again or click 'No' to exit.";
				dict["CHECKINGPATCHLIST_LABEL"] = "Checking for updates..";
				dict["CHECKINGPATCHLIST_ERROR"] = "An error occurred while downloading\nError: {0}\n\nTry download again?";
				dict["SELFUPDATE_LABEL"] = "Updating the patcher (Ver.{0})";
				dict["PACKAGEINFOCHECK_LABEL"] = "Processing accuracy";
				// Takes three arguments: {0} and {1} shown as a pair after Size, and {2} for
				// speed, with "ps" appended literally after {2}. Passing "1.5 MB" as the third
				// argument therefore shows "Speed 1.5 MBps".
				dict["DOWNLOADINGINFO_LABEL"] = "Size {0}/{1} Speed {2}ps";
				dict["DOWNLOAD_DRIVESPACE_NOTENOUGH"] = "Current drive space is not enough to save file {0} size {1}\nTry download again?";
				dict["DOWNLOAD_ERROR"] = "An error occurred while downloading\nError: {0}\n\nDo you want to continue downloading?";
				dict["FILEACCESS_ERROR"] = "Cannot access file '{0}'\nPlease check if other programs are using this file.\n\nClick 'Yes' to try again, Click 'No' to exit.\n\n{1}";
				dict["EXITCONFIRM_MSGBOX"] = "Exit Patcher?";
				dict["REPAIRCONFIRM_MSGBOX"] = "Do you want to repair client files?";
				dict["CONFIG_TITLE"] = "Settings";
				dict["CONFIG_MENU1"] = "Display Settings";
				dict["CONFIG_MENU2"] = "Music Download";
				dict["CONFIG_MENU3"] = "Reinstall Client";
				dict["CONFIG_MENU4"] = "Ram Cache";
				dict["CONFIG_MENU5"] = "Language";
                dict["CONFIG_MENU6"] = "Sound Device";
				dict["CONFIG_MENU1_CHECKBOX1"] = "Windowed Mode";
				dict["CONFIG_MENU1_CHECKBOX7"] = "Remember Login ID";
				dict["CONFIG_MENU1_CHECKBOX4"] = "Switch Windowed/Full Screen Mode (?)";
				dict["CONFIG_MENU1_CHECKBOX3"] = "V-Sync OFF (?)";
				dict["CONFIG_MENU1_CHECKBOX5"] = "High Graphic Performance (?)";
				dict["CONFIG_MENU1_CHECKBOX3_HINT"] = "Disable Vertical Sync to prevent frame rate limit.";
				dict["CONFIG_MENU1_CHECKBOX4_HINT"] = "Use the 'Alt + Enter' shortcut key to switch between windowed mode and full screen mode while in the game.";
                dict["CONFIG_MENU1_CHECKBOX5_HINT"] = "Increased performance of games with multi-threaded rendering.";
				dict["CANNOT_USE_CONFIG"] = "Is still not available until the system has finished updating the patches.";
				dict["CONFIG_CHECKING_LABEL"] = "Files Checking:";
				// Keys are matched exactly by the dictionary's default ordinal string comparison,
				// so a caller must spell a key as written here, including
				// CONFIG_MEMMORYLESS_WARNING. A misspelling or a change of case makes Text return
				// the key itself instead of a message.
				dict["CONFIG_MEMMORYLESS_WARNING"] = "The computer has less than 2GB of RAM, some programs may not load files to protect their memory full.";
                dict["CONFIG_CHECKFILES_FAIL_LABEL"] = "There was a problem checking the file validity!";
                dict["CONFIG_CHECKFILES_FAIL_ALERT"] = "There was a problem checking the file.  Please try again";
                dict["CONFIG_CHECKFILES_FAIL_LABEL2"] = "There was a problem fetching the file list!";
                dict["CONFIG_CHECKFILES_FAIL_ALERT2"] = "There was a problem fetching the file list.  Please try again";
                dict["CONFIG_CHECKFILES_COMPLETE"] = "Inspection completed. Complete game file.";
				dict["CONFIG_CHECKFILES_COMPLETE2"] = "Inspection completed. Complete add-on game file.";
                dict["CONFIG_MENU2_DESCRIPT"] = "Downloading add-on game files to reduce the delay of loading music files within the game.  Proceed to download all the music files stored in the device in advance.";
                dict["CONFIG_MENU3_DESCRIPT"] = "When encountering certain issues within the game or error notifications, game files can be fixed for the problem.";
                dict["CONFIG_MENU4_DESCRIPT"] = "Loading files using 'Ram Cache' for players who have lag symptoms while playing games.";
                dict["CONFIG_MENU5_DESCRIPT"] = "Choose the language used for Game UI and Patcher UI.";
                dict["CONFIG_MENU6_DESCRIPT"] = "Select audio device to output game audio to selected device.";
				dict["CONFIG_MENU4_RADIO1"] = "Load all files. (Uses about 4 GB of RAM)";
				dict["CONFIG_MENU4_RADIO2"] = "Load only dance model. (Uses about 1 GB of RAM)";
                // init only writes dict and the image fields and touches no control. Texts or
                // images already read from Lang before a language change keep the old language
                // until they are read again.
                dict["CONFIG_MENU5_SAVELANG_ALERT"] = "Did you confirm to select this language? It will take effect when the patcher is opened again.";
                dict["CONFIG_MENU1_DROPLIST1_HINT"] = "Limit the maximum FPS so that it does not exceed the specified value.";
                dict["CONFIG_MENU1_DROPLIST2_HINT"] = "FPS Mode Compilation of different type.";
                dict["CONFIG_MENU1_DROPLIST3_HINT"] = "Select type in full screen mode. Use the 'Alt + Enter' shortcut key to switch between windowed mode and full screen mode while in the game.";
                dict["CONFIG_MENU1_DROPLIST4_HINT"] = "Select the resolution size of the game display window.";
                dict["CONFIG_MENU5_DROPLIST5_HINT"] = "Select sound device.";
				dict["DATA_CACHE_COMPLETE"] = "Cache files complete.";
				dict["DEFAULT_BROWSER_ERROR"] = "The default Web browser settings have problems. Please try again. (If the problem persists, install Microsoft Edge)";

                // For the start-game button, resource suffix _0 goes to the _non field, _1 to the
                // plain field, _2 to hover and _3 to pressed. The config and fbloginbtn groups set
                // their _non field to the same _2 resource used for hover. This branch uses only
                // resource names containing _en.
                startgamebtn = Patcher.Properties.Resources.startgame_btn_en_1;
                startgamebtn_hover = Patcher.Properties.Resources.startgame_btn_en_2;
                startgamebtn_press = Patcher.Properties.Resources.startgame_btn_en_3;
                startgamebtn_non = Patcher.Properties.Resources.startgame_btn_en_0;
                configbtn = Patcher.Properties.Resources.config_btn_en_1;
                configbtn_hover = Patcher.Properties.Resources.config_btn_en_2;
                configbtn_press = Patcher.Properties.Resources.config_btn_en_3;
                configbtn_non = Patcher.Properties.Resources.config_btn_en_2;
                fbloginbtn = Patcher.Properties.Resources.fblogin_btn_en_1;
                fbloginbtn_hover = Patcher.Properties.Resources.fblogin_btn_en_2;
                fbloginbtn_press = Patcher.Properties.Resources.fblogin_btn_en_3;
                fbloginbtn_non = Patcher.Properties.Resources.fblogin_btn_en_2;
                // The config dialog buttons follow a different resource naming pattern: a base
                // name plus _hover, _press and _non suffixes instead of numbers.
                configloadbtn = Patcher.Properties.Resources.configloadbtn_en;
                configloadbtn_hover = Patcher.Properties.Resources.configloadbtn_en_hover;
                configloadbtn_press = Patcher.Properties.Resources.configloadbtn_en_press;
                configchkbtn = Patcher.Properties.Resources.configchkbtn_en;
                configchkbtn_hover = Patcher.Properties.Resources.configchkbtn_en_hover;
                configchkbtn_press = Patcher.Properties.Resources.configchkbtn_en_press;
                configchkbtn_non = Patcher.Properties.Resources.configchkbtn_en_non;
                configokbtn = Patcher.Properties.Resources.configokbtn_en;
                configokbtn_hover = Patcher.Properties.Resources.configokbtn_en_hover;
                configokbtn_press = Patcher.Properties.Resources.configokbtn_en_press;
                canceldownload_btn = Patcher.Properties.Resources.canceldownload_btn_en_1;
                canceldownload_btn_hover = Patcher.Properties.Resources.canceldownload_btn_en_2;
                canceldownload_btn_press = Patcher.Properties.Resources.canceldownload_btn_en_3;
            }
            /* ภาษาไทย */
            else
            {
                // This branch writes the same 75 keys as the English one, so after a second init
                // with the other language no entry from the first remains. A key added to only one
                // branch would keep its old text after a switch. The placeholders in these texts
                // match the English ones in number and position.
                dict["TITLE_TEXT"] = "Ver {0}.{1}";
                dict["TITLE_INSTALL_TEXT"] = "ตัวช่วยการติดตั้ง (Ver {0}.{1})";
                dict["TITLE_TEXT_TEST"] = "Ver {0}.{1}_TEST";
                dict["TITLE_INSTALL_TEXT_TEST"] = "ตัวช่วยการติดตั้ง (Ver {0}.{1})_TEST";
                dict["WINDOWMODE_LABEL"] = "ตั้งค่าโหมดหน้าต่าง";
                dict["CHECKING_PATCH"] = "กำลังตรวจสอบแพตช์ใหม่";

                dict["CRC_ERR_MAKHASH"] = "ไม่สามารถเข้าถึงไฟล์ {0}\n\n{1}\nโปรดตรวจสอบว่ามีโปรแกรมอื่นใช้ไฟล์นี้อยู่หรือไม่\n\nกด Yes เพื่อลองใหม่ กด No เพื่อออกจากโปรแกรม";
                dict["DRIVE_SPACE_NOT_ENOUGH1"] = "เนื้อที่ว่างของไดรว์ปัจจุบัน ({0}) ไม่เพียงพอต่อการติดตั้งเกม ต้องการอย่างน้อย 4 GB";
                dict["DRIVE_SPACE_NOT_ENOUGH2"] = "แจ้งเตือนเนื้อที่ว่างของไดรว์ปัจจุบัน ({0}) ไม่เพียงพอต่อการเล่นเกม ต้องการอย่างน้อย 200 MB หากดำเนินการต่อไปอาจเกิดปัญหาบางอย่างขึ้นได้";
                dict["JSON_INVALID"] = "อินเตอร์เน็ตจำเป็นต้องมีการเข้าสู่ระบบ";
                dict["JSON_INVALID_MSGBOX"] = "อินเตอร์เน็ตจำเป็นต้องมีการเข้าสู่ระบบ!\nหลังจากเข้าสู่ระบบเรียบร้อยแล้วให้ปิด Patcher แล้วเปิดใหม่อีกครั้ง";
                dict["JSON_ERROR"] = "เกิดข้อผิดพลาดบางประการ\n\nError: {0}";
                dict["MAINTENANCE_LABEL"] = "ปิดปรับปรุงเซิร์ฟเวอร์ชั่วคราว";
                dict["SKIPPATCH_LABEL"] = "แพตช์อัพเดทไม่ใช้งาน กำลังข้ามแพตช์";
                dict["CHECKINGFILE_LABEL"] = "กำลังตรวจสอบไฟล์..";
                dict["PATCHINSTALL_LABEL"] = "กำลังติดตั้งแพตช์อัพเดท";
                dict["DOWNLOADING_LABEL"] = "กำลังดาวน์โหลด";
                dict["PACKAGEFILECHECK_ERROR"] = "เกิดข้อผิดพลาดระหว่างการตรวจสอบไฟล์เกม\n{0}\nดำเนินการใหม่อีกครั้งหรือไม่?";
                dict["PACKAGEFILECHECK_ERROR2"] = "เกิดข้อผิดพลาดระหว่างการตรวจสอบไฟล์เกม (Code:2)\n{0}\nดำเนินการใหม่อีกครั้งหรือไม่?";
                dict["PACKAGEINFO_ERROR"] = "เกิดข้อผิดพลาดในการตรวจหาอัพเดท\nกรุณาตรวจสอบสถานะการให้บริการอินเตอร์เน็ตของท่าน!!";
                dict["CRCCHECK_LABEL"] = "ตรวจสอบความถูกต้องของไฟล์";
                dict["PATCHCOMPLETE_LABEL"] = "อัพเดทข้อมูลเกมล่าสุดแล้ว ({0})";
                dict["SELFUPDATE_RESTARTING_LABEL"] = "โปรดรอ กำลังเริ่มต้นระบบแพตช์เชอร์ใหม่ในอีก {0} วินาที";
                dict["UNZIP_ERROR"] = "ไม่สามารถอ่าน Zip file ได้ เนื่องจากเกิดปัญหาบางประการ โปรดลองเข้าโปรแกรมอีกครั้ง\n\nError: {0}";
                dict["FILE_LABEL"] = "ไฟล์";
                dict["UNZIP_ERROR2"] = "เกิดข้อผิดพลาดระหว่างการติดตั้งไฟล์\nError: {0}\n\nกด Yes เพื่อลองอีกครั้ง หรือกด No เพื่อออกจากโปรแกรม";
                dict["CHECKINGPATCHLIST_LABEL"] = "กำลังตรวจหาอัพเดท..";
                dict["CHECKINGPATCHLIST_ERROR"] = "เกิดข้อผิดพลาดระหว่างดาวน์โหลด\nError: {0}\n\nต้องการดาวน์โหลดอีกครั้งหรือไม่?";
                dict["SELFUPDATE_LABEL"] = "กำลังปรับปรุงระบบแพตช์เชอร์ใหม่ (Ver.{0})";
                dict["PACKAGEINFOCHECK_LABEL"] = "ประมวลผลความถูกต้อง";
                dict["DOWNLOADINGINFO_LABEL"] = "ขนาด {0}/{1} ความเร็ว {2}ps";
                dict["DOWNLOAD_DRIVESPACE_NOTENOUGH"] = "พื้นที่ว่างไม่เพียงพอในการดาวน์โหลดไฟล์ {0} ขนาด {1} แนะนำให้ลบไฟล์ที่ไม่จำเป็นออกก่อน\nต้องการดาวน์โหลดอีกครั้งหรือไม่?";
                dict["DOWNLOAD_ERROR"] = "เกิดข้อผิดพลาดระหว่างดาวน์โหลด\nError: {0}\n\nต้องการดาวน์โหลดต่อไปหรือไม่?";
                dict["FILEACCESS_ERROR"] = "ไม่สามารถเข้าถึงไฟล์ '{0}'\nโปรดตรวจสอบว่ามีโปรแกรมอื่นใช้ไฟล์นี้อยู่หรือไม่\n\nกด Yes เพื่อลองใหม่ กด No เพื่อออกจากโปรแกรม\n\n{1}";
                dict["EXITCONFIRM_MSGBOX"] = "ต้องการออกจาก Patcher ใช่หรือไม่?";
                dict["REPAIRCONFIRM_MSGBOX"] = "ต้องการซ่อมแซมไฟล์เกมใช่หรือไม่?";
                dict["CONFIG_TITLE"] = "ตั้งค่า";
                dict["CONFIG_MENU1"] = "การแสดงผลเกม";
                dict["CONFIG_MENU2"] = "ดาวน์โหลดส่วนเสริม";
                dict["CONFIG_MENU3"] = "ซ่อมแซมไฟล์เกม";
                dict["CONFIG_MENU4"] = "Ram Cache";
                dict["CONFIG_MENU5"] = "ภาษา";
                dict["CONFIG_MENU6"] = "อุปกรณ์เสียง";
                dict["CONFIG_MENU1_CHECKBOX1"] = "โหมดหน้าต่าง";
                dict["CONFIG_MENU1_CHECKBOX7"] = "จดจำ Login ID";
                dict["CONFIG_MENU1_CHECKBOX4"] = "สลับโหมดแสดงผล (?)";
                dict["CONFIG_MENU1_CHECKBOX3"] = "V-Sync OFF (?)";
                dict["CONFIG_MENU1_CHECKBOX5"] = "High Graphic Performance (?)";
                dict["CONFIG_MENU1_CHECKBOX3_HINT"] = "ปิดการทำงาน Vertical Sync เพื่อไม่ให้จำกัด Frame Rate";
                dict["CONFIG_MENU1_CHECKBOX4_HINT"] = "ใช้งานปุ่มลัด Alt+Enter เพื่อสลับระหว่างโหมดหน้าต่างกับโหมดเต็มจอในขณะที่อยู่ในเกม";
                dict["CONFIG_MENU1_CHECKBOX5_HINT"] = "เพิ่มประสิทธิภาพการแสดงผลของเกม โดยใช้การ Render แบบหลาย Thread";
                dict["CANNOT_USE_CONFIG"] = "ยังไม่สามารถใช้งานได้จนกว่าระบบจะอัพเดทแพทช์เสร็จสิ้น";
                dict["CONFIG_CHECKING_LABEL"] = "กำลังตรวจสอบไฟล์:";
                dict["CONFIG_MEMMORYLESS_WARNING"] = "คอมพิวเตอร์มี Ram น้อยกว่า 2GB\nโปรแกรมอาจไม่โหลดบางไฟล์เพื่อป้องกัน Memory เต็ม";
                dict["CONFIG_CHECKFILES_FAIL_LABEL"] = "เกิดปัญหาในการตรวจสอบความถูกต้องของไฟล์!";
                dict["CONFIG_CHECKFILES_FAIL_ALERT"] = "เกิดปัญหาในการตรวจสอบความถูกต้องของไฟล์ กรุณาลองใหม่อีกครั้ง";
                dict["CONFIG_CHECKFILES_FAIL_LABEL2"] = "เกิดปัญหาในการเรียกรายการไฟล์!";
                dict["CONFIG_CHECKFILES_FAIL_ALERT2"] = "เกิดปัญหาในการเรียกรายการไฟล์ กรุณาลองใหม่อีกครั้ง";
                dict["CONFIG_CHECKFILES_COMPLETE"] = "ตรวจสอบเสร็จสิ้น ไฟล์เกมสมบูรณ์";
                dict["CONFIG_CHECKFILES_COMPLETE2"] = "ตรวจสอบเสร็จสิ้น ไฟล์เกมส่วนเสริมสมบูรณ์";
                dict["CONFIG_MENU2_DESCRIPT"] = "ดาวน์โหลดไฟล์เกมส่วนเสริมเพื่อลดปัญหาการโหลดไฟล์เพลงภายในเกมล่าช้า ดำเนินการเพื่อทำการดาวน์โหลดไฟล์เพลงทั้งหมดเก็บไว้ในเครื่องล่วงหน้า";
                dict["CONFIG_MENU3_DESCRIPT"] = "เมื่อพบปัญหาบางอย่างภายในเกมหรือการแจ้งเตือนข้อผิดพลาดต่างๆ สามารถซ่อมแซมไฟล์เกมเพื่อแก้ไขปัญหาเบื้องต้นได้";
                dict["CONFIG_MENU4_DESCRIPT"] = "การโหลดไฟล์โดยใช้ Ram Cache สำหรับผู้เล่นที่มีอาการกระตุกขณะเล่นเกม";
                dict["CONFIG_MENU5_DESCRIPT"] = "เลือกภาษาที่ใช้สำหรับการแสดงผลเกม UI และ Patcher";
                dict["CONFIG_MENU6_DESCRIPT"] = "เลือกอุปกรณ์เสียงเพื่อส่งออกเสียงเกมไปยังอุปกรณ์ที่เลือก";
                dict["CONFIG_MENU4_RADIO1"] = "โหลดไฟล์ทั้งหมด (ใช้แรมประมาณ 4 GB)";
                dict["CONFIG_MENU4_RADIO2"] = "โหลดเฉพาะท่าเต้น (ใช้แรมประมาณ 1 GB)";
                dict["CONFIG_MENU5_SAVELANG_ALERT"] = "ยืนยันที่จะเลือกภาษานี้ใช่หรือไม่? ภาษาที่เลือกจะมีผลหลังจากที่เปิด Patcher ใหม่อีกครั้ง";
                dict["CONFIG_MENU1_DROPLIST1_HINT"] = "จำกัด FPS สูงสุดเพื่อไม่ให้เกินจากค่าที่กำหนด";
                dict["CONFIG_MENU1_DROPLIST2_HINT"] = "เลือกโหมด FPS ในการประมวลภาพที่แตกต่างกัน";
                dict["CONFIG_MENU1_DROPLIST3_HINT"] = "เลือกรูปแบบโหมดเต็มจอ ใช้งานปุ่มลัด Alt+Enter เพื่อสลับระหว่างโหมดหน้าต่างกับโหมดเต็มจอในขณะที่อยู่ในเกม";
                dict["CONFIG_MENU1_DROPLIST4_HINT"] = "เลือกขนาดความละเอียดของหน้าต่างแสดงผลเกม";
                dict["CONFIG_MENU5_DROPLIST5_HINT"] = "เลือกอุปกรณ์เสียง";
                dict["DATA_CACHE_COMPLETE"] = "Cache files เสร็จเรียบร้อย";
                dict["DEFAULT_BROWSER_ERROR"] = "การตั้งค่า Web browser เกิดปัญหา โปรดลองใหม่อีกครั้ง (หากยังเกิดปัญหาให้ติดตั้ง Microsoft Edge เป็นค่ามาตรฐานในการเปิดเว็บเบราเซอร์)";

                // Sets the same fields as the English branch from resources without the _en part.
                // It uses the same number-to-state mapping and the same reuse of the _2 image for
                // configbtn_non and fbloginbtn_non.
                startgamebtn = Patcher.Properties.Resources.startgame_btn_1;
                startgamebtn_hover = Patcher.Properties.Resources.startgame_btn_2;
                startgamebtn_press = Patcher.Properties.Resources.startgame_btn_3;
                startgamebtn_non = Patcher.Properties.Resources.startgame_btn_0;
                configbtn = Patcher.Properties.Resources.config_btn_1;
                configbtn_hover = Patcher.Properties.Resources.config_btn_2;
                configbtn_press = Patcher.Properties.Resources.config_btn_3;
                configbtn_non = Patcher.Properties.Resources.config_btn_2;
                fbloginbtn = Patcher.Properties.Resources.fblogin_btn_1;
                fbloginbtn_hover = Patcher.Properties.Resources.fblogin_btn_2;
                fbloginbtn_press = Patcher.Properties.Resources.fblogin_btn_3;
                fbloginbtn_non = Patcher.Properties.Resources.fblogin_btn_2;
                configloadbtn = Patcher.Properties.Resources.configloadbtn;
                configloadbtn_hover = Patcher.Properties.Resources.configloadbtn_hover;
                configloadbtn_press = Patcher.Properties.Resources.configloadbtn_press;
                configchkbtn = Patcher.Properties.Resources.configchkbtn;
                configchkbtn_hover = Patcher.Properties.Resources.configchkbtn_hover;
                configchkbtn_press = Patcher.Properties.Resources.configchkbtn_press;
                configchkbtn_non = Patcher.Properties.Resources.configchkbtn_non;
                configokbtn = Patcher.Properties.Resources.configokbtn;
                configokbtn_hover = Patcher.Properties.Resources.configokbtn_hover;
                configokbtn_press = Patcher.Properties.Resources.configokbtn_press;
                canceldownload_btn = Patcher.Properties.Resources.canceldownload_btn_1;
                canceldownload_btn_hover = Patcher.Properties.Resources.canceldownload_btn_2;
                canceldownload_btn_press = Patcher.Properties.Resources.canceldownload_btn_3;
            }

        }

        /// <summary>
        /// Returns the dict message for key with each {i} replaced by args[i], or the key itself
        /// when the lookup fails, so a missing key shows up as its own name instead of an
        /// exception. For example, Text("JSON_ERROR", "timeout") in English gives "An error
        /// occurred\n\nError: timeout". With no arguments, params gives an empty array whose Length
        /// is 0.
        /// </summary>
        public static string Text(string key, params string[] args)
        {
            // A new builder per call means the replacements act only on this copy, and the
            // template stored in dict stays unchanged for later calls.
            StringBuilder tmpBuilder = new StringBuilder();
            try
            {
                // The Dictionary indexer throws KeyNotFoundException for an unknown key and
                // ArgumentNullException for a null key, before anything is appended. An unknown
                // key therefore returns exactly the key, e.g. Text("NO_SUCH_KEY", "x") returns
                // "NO_SUCH_KEY". A null key returns an empty string, since appending null adds
                // nothing.
                tmpBuilder.Append(dict[key]);
                // With no arguments the loop is skipped and placeholders stay literal, so
                // Text("PATCHCOMPLETE_LABEL") in English gives "Ready to Start Game ({0})".
                if (args.Length > 0)
                {
                    for (int i = 0; i < args.Length; i++)
                    {
                        // StringBuilder.Replace swaps every occurrence across the whole builder,
                        // so a placeholder used twice is filled in both places. It also runs in
                        // index order: an argument containing "{1}" inserted at i = 0 is itself
                        // replaced at i = 1. Arguments beyond the highest placeholder match
                        // nothing and are dropped. Format items such as {0:N2} are not recognised,
                        // since only the exact text {i} is searched for.
                        tmpBuilder.Replace("{" + i + "}", args[i].ToString());
                    }
                }
            }
            catch
            {
                // The catch takes every exception type and does not rethrow, so Text always hands
                // the caller a string rather than throwing for a bad key.
                tmpBuilder.Append(key);
            }
            return tmpBuilder.ToString();
        }
    }
}
