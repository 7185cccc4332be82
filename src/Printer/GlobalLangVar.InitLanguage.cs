/*
 * Fills the static text fields of GlobalLangVar with the display strings for one interface
 * language. InitLanguage_en_US writes the English set and InitLanguage_es_VE writes a Spanish set.
 * Neither method reads input or returns a value: each is a flat run of independent assignments, so
 * the order of lines inside a method matters only where one field is assigned twice, and then the
 * later value is what remains. The fields are shared static state, so any code reading them sees
 * the text from the most recent call. InitLanguage_es_VE assigns fewer fields than
 * InitLanguage_en_US, so calling en_US and then es_VE gives Spanish text wherever es_VE supplies
 * it and English text for every other field.
 */
using BRITETO.Printer;
using System;
using System.Management;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public  partial class GlobalLangVar
    {
       /// <summary>
       /// 语言包变量的初始化
       /// </summary>
        public static void InitLanguage_en_US()
        {
            //1:【关于】界面
            //1-1:【关于】界面Title
            SLang_Pos_00020001_11 = "Printer Utility -- Version ";
            //1-2:【关于】界面标题
            SLang_Pos_00020002_11 = "Printer Utility";
            //1-3:【关于】界面版本提示
            SLang_Pos_00020003_11 = "Version";
            //1-4:【关于】界面打印机切刀次数栏提示
            SLang_Pos_00020004_11 = "Number of cut";
            //1-5:【关于】界面打印机保养计数栏提示
            SLang_Pos_00020005_11 = "Maintenance Counter";
            //1-6:【关于】界面打印长度提示
            SLang_Pos_00020006_11 = "Length Of Print";
            
            //2:【+20000数字】开头
                SLang_Pos_00020007_11     = "Length Of Print:";
            //2-2:【打印机设置-声音设置】静音
            SLang_Pos_00020008_11 = "Very Low";
            //2-3:【打印机设置-声音设置】低音
            SLang_Pos_00020009_11 = "Low";
            //2-4:【打印机设置-声音设置】标准
            SLang_Pos_00020010_11 = "Standard";
            //2-5:【打印机设置-声音设置】响亮
            SLang_Pos_00020011_11 = "Loud";
            //2-6:【+20012播放曲目】
            SLang_Pos_00020012_11 = "standard";
            //2-7:【+20013播放曲目】顺丰
            SLang_Pos_00020013_11 = "SF Express";
            //2-8:【+20014播放曲目】中通
            SLang_Pos_00020014_11 = "Zhongtong";
            //2-9:【+20015播放曲目】圆通
            SLang_Pos_00020015_11 = "Yuantong";
            //2-10:【+20016播放曲目】申通
            SLang_Pos_00020016_11 = "STO";
            //2-11:【+20017播放曲目】汇通
            SLang_Pos_00020017_11 = "Huitong";
            //2-12:【+20018播放曲目】韵达
            SLang_Pos_00020018_11 = "Yunda";
            //2-13:【+20019播放曲目】每天
            SLang_Pos_00020019_11 = "day by day";
            //2-14:【+20020播放曲目】ＰＰＡＰＩ
            SLang_Pos_00020020_11 = "Applets";
            //2-15:【+20021播放曲目】快递100
            SLang_Pos_00020021_11 = "Courier 100";
            //2-16:【+20022播放曲目】邮政包裹
            SLang_Pos_00020022_11 = "Postal parcel";
            //2-17:【+20023播放曲目】公斤
            SLang_Pos_00020023_11 = "Kilo";
            //2-18:【+20024播放曲目】新手包
            SLang_Pos_00020024_11 = "Rookie wrap";

            //2-19:【+20025打印机通讯ＩＤ】

            SLang_Pos_00020025_11 = "Communication Port:";
            
            //3:【+30000数字】开头
            //3-1:单位
            SLang_Pos_00030001_11 = "m";
            //3-2:"读取"按钮显示
            SLang_Pos_00030002_11 = "Read";
            
            //10:【+100000数字】开头
            //10-1:【+100001数字】缺纸提示时的提示灯闪烁延迟时间
            SLang_Pos_00010001_11 = "Signal light flashing delay time";
            //10-2:【+100001数字】缺纸提示时的提示灯闪烁时间
            SLang_Pos_00010001_12 = "Signal light flashing time";
            //10-3:【+100010数字】帮助UTF-8模式
            UTF8_Pos_00010001_11 = "UTF-8 input mode：";
            //10-4:【+100011数字】帮助ＷＩＦＩ模式
            WifiEthernet_Pos_00010001_11 = "Wifi Ethernet switch settings：";
            //10-5:【+100012数字】帮助SN设置
            Sn_Pos_00010001_11 = "SN setting";
            Sn_Pos_00010001_11 = "Allavel SN setting";
            //10-6:【+100013数字】帮助WIFI工作模式
            WifiEthernetModel_Pos_00010001_11 = "Mode：";
            //10-7:【+100014数字】帮助WIFI设置按钮
            WifiEthernetModelSet_Pos_00010001_11 = "Set";
            //10-8:【+100002数字】帮助外置蜂鸣器叫延迟时间
            SLang_Pos_00010002_11 = "External buzzer tweet delay time";
            //10-9:【+100002数字】帮助外置蜂鸣器叫时间
            SLang_Pos_00010002_12 = "External buzzer tweet time";
            //10-15:【+100007数字】帮助音量、时间、间隔等的说明，可以被设置
            SLang_Pos_00010007_11 = "Can be set";
            //10-16:【+100008数字】帮助音量、时间、间隔的说明1
            SLang_Pos_00010008_11 = "0:very low, 1:low, 2:standard, 3:high";
            //10-17:【+100009数字】帮助音量、时间、间隔的说明2
            SLang_Pos_00010009_11 = "1:very low, 2:low, 3:standard, 4:high";
            //10-18:【+100010数字】帮助蜂鸣器类型
            SLang_Pos_00010010_11 = "Buzzer type";
            //10-19:【+100011数字】帮助内置蜂鸣器
            SLang_Pos_00010011_11 = "Built-in buzzer";
            //10-20:【+100012数字】帮助钱箱1口外置蜂鸣器
            SLang_Pos_00010012_11 = "Cashbox port 1 external buzzer";
            //10-21:【+100013数字】帮助钱箱2口外置蜂鸣器
            SLang_Pos_00010013_11 = "Cashbox port 2 external buzzer";
            //10-22:【+100014数字】帮助毫秒单位说明
            SLang_Pos_00010014_11 = "{0}millisecond";
            
            //10-23:【+100016数字】打印点数
            SLang_Pos_00010016_11 = "Number of dots printed";
            //10-24:【+100017数字】打印头加热次数
            SLang_Pos_00010017_11 = "Head piece heating times";
            //10-25:【+100018数字】切刀动作次数
            SLang_Pos_00010018_11 = "Cutter operation times";
            // Here the colon sits on the _12 variant and the _11 text has none. The Bluetooth name
            // and passcode pairs below do the reverse, so the suffix alone does not tell which
            // variant carries the colon; check the text before using one in place of the other.
            SLang_Pos_00010018_12 = "Cutter operation times:";
            //10-26:【+100019数字】打印机运行时间(分钟)
            SLang_Pos_00010019_11 = "Printer runtime (minutes)";
            
            //10-27:【+100020数字】清除ボタン显示提示
            SLang_Pos_00010020_11 = "Clear";
            //10-28:【+100021数字】[关闭]ボタン显示提示
            SLang_Pos_00010021_11 = "Close";
            //10-29:【+100022数字】发令成功！
            SLang_Pos_00010022_11 = "The instruction was issued successfully.";

            //10-30:【+100023数字】机芯里程
            SLang_Pos_00010023_11 = "Print mileage";
            //10-32:【+100025数字】设置
            SLang_Pos_00010024_11 = "Setting";
            //10-33:【+100026数字】配置设置
            SLang_Pos_00010025_11 = "Configuration settings";
            //10-34:【+100027数字】校验型号是否一致
            SLang_Pos_00010026_11 = "Check if the model is consistent";
            //10-35:【+100028数字】Applet功能
            SLang_Pos_00010027_11 = "Applet function";
            //10-36:【+100029数字】参数获取失败 !
            SLang_Pos_00010028_11 = "Parameter acquisition failed !";
            //10-37:【+100029数字】进入OTA模式
            SLang_Pos_00010029_11 = "Enter OTA mode";
            //10-38:【+100029数字】支持改操作的型号有xxx
            SLang_Pos_00010030_11 = "The models that support this operation are {0}."; 
           //10-39【+100031 数字】蓝牙名称
            SLang_Pos_00010031_11 = "Bluetooth name：";
            // The _11 text ends in a full-width colon (U+FF1A) and the _12 text is the same label
            // without it. Nothing builds one from the other, so rewording the label means editing
            // both literals.
            SLang_Pos_00010031_12 = "Bluetooth name";
           //10-40【+100031 数字】蓝牙密码
            SLang_Pos_00010032_11 = "Bluetooth passcode：";
            // Same pairing as the Bluetooth name above: full-width colon on _11, bare label on
            // _12, each a separate literal edited on its own.
            SLang_Pos_00010032_12 = "Bluetooth passcode";
           //10-41【+100031 数字】为(4位数字)
            SLang_Pos_00010033_11 = "({0} Digits)"; 
            //10-42【+100031 数字】ＳＳＰ简易配对
            SLang_Pos_00010034_11 = "Simple pairing";
            //10-43【+100031 数字】查看须知信息
            SLang_Pos_00010035_11 = "View note information"; 
            //10-457【+100091数字】WIFI功能
            SLang_Pos_00010036_11 = "WIFI设置";
            //10-44【+100033数字】WIFI模式
            SLang_Pos_00010037_11 = "Wifi模式：";
            // As with the other pairs, the _12 label has no colon while _11 ends in a full-width
            // colon. The wording of the two literals differs here, so changing one leaves the
            // other as it is.
            SLang_Pos_00010037_12 = "Wifi Mode";
             //10-45【+100034数字】WIFI开关
            SLang_Pos_00010038_11 = "Wifi开关：";
            // Colonless counterpart of the switch label just above. The two sentences that follow
            // repeat this exact text in brackets as a literal, so renaming the label leaves those
            // sentences showing the old name unless they are edited too.
            SLang_Pos_00010038_12 = "Wifi开关";
             //10-46【+100035数字】开
            SLang_Pos_00010039_11 = "开";
             //10-47【+100036数字】关
            SLang_Pos_00010040_11 = "关";
             //10-48【+100042】WIFI开启
            SLang_Pos_00010041_11 = "Open";
             //10-49【+100043】WIFI关闭
            SLang_Pos_00010042_11 = "Close";

            // This sentence and the next describe the two states of the switch. The bracketed name
            // in each is typed in as plain text, not read from another field, so it matches the
            // label only while all three literals are kept in step.
            SLang_Pos_00010043_11 = "[Wifi开关]开启时，Wifi模式等参数可以设置";
            // Counterpart of the previous line for the off state. Both hold fixed text with no {0}
            // placeholder, so no value is ever inserted into them.
            SLang_Pos_00010044_11 = "[Wifi开关]关闭时，Wifi模式等参数无法设置";
             //10-50【+100046】AP模式
            SLang_Pos_00010045_11 = "AP";
             //10-51【+100047】STA模式
            SLang_Pos_00010046_11 = "STA";
             //10-52【+100037】WIFI名称
            SLang_Pos_00010047_11 = "Wifi名称：";
            // Colonless form of the name label above, following the same pattern as the other
            // label pairs in this group: colon on _11, none on _12.
            SLang_Pos_00010047_12 = "Wifi名称";
             //10-53【+100048】读取SSID
            SLang_Pos_00010048_11 = "Read";
             //10-54【+100049】设置SSID
            SLang_Pos_00010049_11 = "Set";
              //10-55【+100050】打印机ＩＤ
            SLang_Pos_00010050_11 = "打印机ID";
              //10-56【+100051】打印机Ｓｎ
            SLang_Pos_00010051_11 = "打印机SN";
              //10-57【+100052】厂家信息
            SLang_Pos_00010052_11 = "厂家信息";
              //10-58【+100053】打印机名称
            SLang_Pos_00010053_11 = "打印机名称";
             //10-59【+100054】机型
            SLang_Pos_00010054_11 = "机型";
              //10-60【+100055】MAC地址
            SLang_Pos_00010055_11 = "MAC地址";
             
              //10-61【+100056】读取某参数
            SLang_Pos_00010056_11 = "读取[{0}]失败！";
             //10-62【+100057】“外置wifi模式”选择强制ap提示
            SLang_Pos_00010057_11 = "[Wifi模式]为[AP]时，[STA]等参数无法设置";
             //10-63【+100058】“外置wifi模式”选择强制sta提示
            SLang_Pos_00010058_11 = "[Wifi模式]为[STA]时，[AP]等参数无法设置";
              //10-64【+100061】选择参数值
            SLang_Pos_00010061_11 = "请选择或输入[{0}]！";
              //10-65【+100062】设置某参数失败
            SLang_Pos_00010062_11 = "设置[{0}]失败！";
             //10-66【+100063】设置某参数成功
            SLang_Pos_00010063_11 = "设置[{0}]成功！";
              //10-67【+100064】WIFI密码
            SLang_Pos_00010064_11 = "Wifi密码：";
            // Colonless form of the password label: the _12 text is the _11 text without its
            // trailing full-width colon.
            SLang_Pos_00010064_12 = "Wifi密码";
              //10-68【+100066】
            SLang_Pos_00010066_11 = "是";
              //10-69【+100067】
            SLang_Pos_00010067_11 = "否";
             //10-70【+100068】
            SLang_Pos_00010068_11 = "重打功能开关";
            //10-71【+100069】
            SLang_Pos_00010069_11 = "纸张类型：";
            // Same colon rule as the other pairs. Each paper type that follows has a field of its
            // own, and both methods assign them, so adding a choice means adding a field and
            // assigning it in both methods.
            SLang_Pos_00010069_12 = "纸张类型";
            //10-72【+100070】
            SLang_Pos_00010070_11 = "连续纸";
            //10-73【+100071】
            SLang_Pos_00010071_11 = "黑标纸";
            //10-74【+100072】
            SLang_Pos_00010072_11 = "标签纸";
            //10-75【+100073】
            SLang_Pos_00010073_11 = "缝标纸";
            //10-76【+100074】
            SLang_Pos_00010074_11 = "2寸黑标";
            //10-77【+100075】
            SLang_Pos_00010075_11 = "3寸黑标";
            //10-78【+100076】
            SLang_Pos_00010076_11 = "4寸黑标";
            //10-79【+100077】
            SLang_Pos_00010077_11 = "[自动获得IP]为[是]时，[IP地址]等参数无法设置";
            //10-80【+100078】
            SLang_Pos_00010078_11 = "[自动获得IP]为[否]时，[IP地址]等参数可以设置";
            //10-81【+100079】
            SLang_Pos_00010079_11 = "IP地址：";
            // Colonless form of the IP label. The two sentences just above quote this label in
            // brackets as literal text, so the three need editing together if the label is
            // reworded.
            SLang_Pos_00010079_12 = "IP地址";
            //10-84【+100082】
            SLang_Pos_00010082_11 = "MAC地址：";
            // Holds the same text as SLang_Pos_00010055_11 assigned earlier. The two are distinct
            // fields, so a new wording has to be written into both if they are to read alike.
            SLang_Pos_00010082_12 = "MAC地址";
           //10-85【+100083】多链接功能
            SLang_Pos_00010083_11 = "Multi-Link Function";
           //10-86【+100085】里程信息查询
            SLang_Pos_00010085_11 = "Mileage query";
           //10-87【+100086】里程数值
            SLang_Pos_00010086_11 = "Mileage value";
            //10-96【IP格式错误】
            SLang_Pos_Ip = "Incorrect IP format(192.168.1.1 ~ 192.168.254.254)";
            //10-97【IP格式错误】
            SLang_Pos_Ip2 = "Incorrect IP format(1.0.0.0 ~ 223.255.255.255)";

            //20:【+200000数字】
            //20-5:【纸传感器】缺纸传感器({0})
            SLang_All_00210006_12 = "Paper Near-End Sensor:"; 
            //20-6:【打印形状设置】纵向边界
            SLang_All_00221215_01 = "Longitudinal margin";
            //20-7:【打印形状设置】横向边界
            SLang_All_00221215_02 = "Horizontal margin";
            //20-8:【打印形状设置】横向打印位置
            SLang_All_00221215_03 = "Horizontal printing position";
            //20-9:【打印形状设置】纵向打印位置
            SLang_All_00221215_04 = "Vertical Print Position";
            //20-10:【打印形状设置】打印方向（页模式）
            SLang_All_00221215_05 = "Print direction(Page Mode)";
            //20-10:【打印形状设置】区域垂直长度（页模式）
            SLang_All_00221215_06 = "Print area height";
            //20-11:【打印形状设置】区域水平长度（页模式）
            SLang_All_00221215_07 = "Print area width";
            //20-12:【打印形状设置】光电对到发热丝的距离
            SLang_All_00221215_08 = "Distance from photoelectric pair to heating wire";
            //20-13:【打印形状设置】打印前回撤距离
            SLang_All_00221215_09 = "Back off distance before printing";
            //20-14:【打印形状设置】退纸方式
            SLang_All_00221215_10 = "Printer paper feeding";
            //20-15:【打印形状设置】退纸方式-list
            SLang_All_00221215_11 = "Continuous paper,Label paper(recycled paper roll),Label paper(non recycled paper roll)";
            //20-16:【打印形状设置】退纸方式-list
            SLang_All_00221215_12 = "Page mode,Standard mode(row mode)";
            //20-17:【打印形状设置】退纸方式-list
            SLang_All_00221215_13 = "Left to right,Bottom to top,Right to left,Top to bottom";
            //20-18:【打印形状设置】退纸方式-list
            SLang_All_00221215_14 = "Reel motor rewinds,Reel motor advances,Rewinds, Advances";
            //20-19:【打印形状设置】标准模式设置打印区域
            SLang_All_00221215_15 = "Set Print Area in Page Mode";

            //21:【+210000数字】
            //21-1:【打印测试内容】
            SLang_All_00210350_11 = "Print test text";
            //21-2:【指令装载方式】装载方式
            SLang_All_00210275_11 = "Loading mode";
            //21-3:【指令装载方式】装载方式
            SLang_All_00210275_51 = "Way";
            //21-15:【打印机设置】[%1]口串口设置
            SLang_All_00210191_54 = "[{0}] Serial Port Settings";
            //21-16:【语言/字符设置】語言/字符設置
            SLang_All_00210191_55 = "Language and Character Settings";
            //21-17:裁切设置
            SLang_All_00210305_11 = "Cutter Settings";
            //21-18:【打印机设置】蜂鸣器设置
            SLang_All_00210304_11 = "Buzzer Settings";
            //21-19:【语言/字符设置】代码页
            SLang_All_00210218_11 = "code page";
            //21-25:【代码页-list】简体中文
            SLang_All_00210092_15 = "Simplified Chinese";
            //21-26:【代码页-list】繁体中文
            SLang_All_00210092_16 = "Traditional Chinese";
            //21-27:【打印机设置】蜂鸣器有效
            SLang_All_00221226_01 = "Enable Buzzer";
            //21-28:【打印机设置】蜂鸣器音量
            SLang_All_00221226_02 = "Buzzer Volume";
            //21-29:【打印机设置】内置蜂鸣器
            SLang_All_00221226_03 = "Built-in Buzzer";
            //21-29:【打印机设置】切刀后响
            SLang_All_00221226_04 = "Beeping after Cutting";
            //21-30:【打印机设置】响声次数
            SLang_All_00221226_05 = "Beeping Times";
            //21-31:【打印机设置】响声时间
            SLang_All_00221226_06 = "Beeping Time";
            //21-32:【打印机设置】响声间隔
            SLang_All_00221226_07 = "Beeping Interval";
            //21-33:【打印机设置】切刀后响
            SLang_All_00221226_08 = "Beeping after Cutting";
            //21-34:【打印机设置】响声次数
            SLang_All_00221226_09 = "Beeping Times"; 
            //21-35:【打印机设置-黑标纸检测位置】设置AD阈值
            SLang_All_00210131_11 = "Set AD Threshold Value";
            
            //23:【+230000数字】

            //23-1:【网页文件下载】说明
            SLang_All_00230107_01 = "Web Page File Download";
            //23-2:【网页文件下载】文件列
            SLang_All_00230107_02 = "Web Page File";
            //23-3:【网页文件下载】文件种类列
            SLang_All_00230107_03 = "File Type";
            //23-4:【网页文件下载】文件名列
            SLang_All_00230107_04 = "File Name";
            //23-5:【网页文件下载】下载按钮
            SLang_All_00230107_05 = "Download";
            //23-6:【网页文件下载】进度条
            SLang_All_00230109_01 = "Progress:";
            //23-7:【网页文件下载】读取失败
            SLang_All_00230109_02 = "Failed to read data";
            //23-8:【网页文件下载】下载成功 
            SLang_All_00230109_03 = "download successfully";
            //23-9:【网页文件下载】读取数据异常! 
            SLang_All_00230109_04 = "Abnormal data reading";
            //23-10:【网页文件下载】该型号支持读取，不支持设置
            SLang_All_00230109_05 = "This model supports reading, not setting";
            //23-11:【纸传感器】功能设置
            SLang_All_00230111_01 = "Paper Near-End Sensor Setting";
            //23-12:【蓝牙功能设置】功能设置
            SLang_All_00230201_01 = "Bluetooth Function Settings";
            //23-13:【蓝牙功能设置】開啟藍牙
            SLang_All_00230201_02 = "Turn on Bluetooth";
            //23-14:【蓝牙功能设置】參數設定
            SLang_All_00230201_03 = "Parameter Setting";
            //23-15:【蓝牙功能设置】蓝牙名称
            SLang_All_00230201_04 = "Bluetooth Name：";
            //23-16:【蓝牙功能设置】蓝牙密码
            SLang_All_00230201_05 = "Bluetooth Password：";
            //23-17:【蓝牙功能设置】须知密码
            SLang_All_00230201_06 = "Require Password";
            //23-18:【特殊型号密码明细】4位
            SLang_All_00230201_07 = "（4 Digits）";
            //23-19:【蓝牙功能设置】蓝牙参数恢复
            SLang_All_00230201_08 = "Bluetooth Parameter Restoration";
            //23-20:【蓝牙功能设置】查询蓝牙程序版本号
            SLang_All_00230201_09 = "Get the Bluetooth Program Version Number";
            //23-21:【蓝牙功能设置】蓝牙服务遮罩
            SLang_All_00230201_10 = "Bluetooth Service Mask";
            //23-22:【蓝牙功能设置】遮罩强
            SLang_All_00230201_11 = "Mask";
            //23-23:【蓝牙功能设置】进入升级程序模式
            SLang_All_00230201_12 = "Enter Program Upgrade Mode";
            //23-24:【蓝牙功能设置】蓝牙MAC地址设置
            SLang_All_00230201_13 = "Bluetooth MAC Address Setting";
            //23-25:【蓝牙功能设置】Applet功能
            SLang_All_00230201_14 = "Applet Function";

            //23-26:【打印机设置，打印机类型下拉框】ES80左黑标签打印机
            SLang_All_00230223_01 = "Left black label paper";

            //23-27:【单号LED开机画面设置】英文
            SLang_All_00230307_01 = "English";
            //23-28:【单号LED开机画面设置】
            SLang_All_00230307_02 = "Chinese";
            //23-29:【整纸切刀设置】整纸切刀设置
            SLang_All_00230411_01 = "Cutter Mode Setting";
            //23-30:【整纸切刀设置】
            SLang_All_00230411_02 = "Cutter Mode";
            //23-31:【整纸切刀设置】
            SLang_All_00230411_03 = "Not Fixed";
            //23-32:【整纸切刀设置】
            SLang_All_00230411_04 = "Half Cut";
            //23-33:【整纸切刀设置】
            SLang_All_00230411_05 = "Full Cut";
            //23-33:【整纸切刀设置】
            SLang_All_00230411_15 = "Fixed without cutting";

            //23-34:【整纸切刀设置】
            SLang_All_00230411_06 = "Attonity";
            //23-35:【整纸切刀设置】
            SLang_All_00230411_07 = "Half cutter after starting up and closing the cover";
            //23-36:【整纸切刀设置】
            SLang_All_00230411_08 = "Turn on the full cutter after closing the cover";
            //23-37:【整纸切刀设置】
            SLang_All_00230411_09 = "After turning on and closing the cover, feed the paper half cutter";
            //23-38:【整纸切刀设置】
            SLang_All_00230411_10 = "After turning on the machine and closing the cover, the paper is fully cut with a knife";
            //23-39:【整纸切刀设置】
            SLang_All_00230411_11 = "Positioning after opening and closing the cover";
            //23-40:【整纸切刀设置】
            SLang_All_00230411_12 = "Positioning the half cutter after opening and closing the cover";
            //23-41:【整纸切刀设置】
            SLang_All_00230411_13 = "Positioning the full cutting knife after opening and closing the cover";
                
            //23-42:【AD检测设置】
            SLang_All_00230423_01 = "AD Setting";
            //23-43:【AD检测设置】
            SLang_All_00230423_02 = "Self Check Page WiFi Information";
            //23-44:【AD检测设置】
            SLang_All_00230423_03 = "Display";
            //23-45:【AD检测设置】
            SLang_All_00230423_04 = "Hide";
                
            //23-46:【LP809设置】
            SLang_All_00230509_01 = "LP809 Setting";
            //23-47:【LP809设置】
            SLang_All_00230509_02 = "Instruction Set Type";

            //23-48【UTF-8开关设置】
            SLang_All_00230526_01 = "Please select UTF-8 mode";
 
            //23-49【打印机类型下拉框】
            SLang_All_00230619_01 = "Paper cutting position"; 
            //23-50【打印机类型下拉框】
            SLang_All_00230619_02 = "Remaining prints"; 

            // Printer status texts.
            SLang_All_00230710_01 = "Printer busy";
            // The digits in these field names are only part of the identifier. Nothing in this
            // method parses, sorts or counts them, so a field can be added under any unused name.
            SLang_All_00230710_02 = "Print stop positioning"; 
 
            // Black label and stop position texts.
            SLang_All_00230808_01 = "Open black label";
            SLang_All_00230808_02 = "Print start position";
            SLang_All_00230808_03 = "Knife stop position";

            //23-51【用起机,关机,退纸按钮动作】标题
            SLang_All_00230821_01 = "Startup action";
            //23-52【用起机,关机,退纸按钮动作】标题
            SLang_All_00230821_02 = "Closing action";
            //23-53【用起机,关机,退纸按钮动作】标题
            SLang_All_00230821_03 = "Paper feed button action";
            //【前后切刀按钮动作】退纸前半切
            SLang_All_00230821_04 = "Paper feeding (positioning) rear half cutting";
            //【前后切刀按钮动作】退纸前全切
            SLang_All_00230821_05 = "Paper feeding (positioning) rear full cutting";
            //【前后切刀按钮动作】退纸定位
            SLang_All_00230821_06 = "positioning";
            //【前后切刀按钮动作】定位前半切
            SLang_All_00230821_07 = "Positioning rear half cut";
            //【前后切刀按钮动作】定位前全切
            SLang_All_00230821_08 = "Positioning rear full cut";
            //【BT300，哥斯拉机器】名称带mac后缀
            SLang_All_00230821_09 = "Bluetooth name with MAC address suffix";
            //【BT300，哥斯拉机器】维修函设置
            SLang_All_00230821_10 = "port settings";
            //23-52【打印机设置1-选择U口显示】
            SLang_All_00230821_11 = "Ensure that the printer is closed and operated without paper";
            //23-53【http弹出框提示】
            SLang_All_00231016_01 = "Temperature too high";
            SLang_All_00231016_02 = "Temperature too low";
            SLang_All_00231016_03 = "Low Voltage";
            SLang_All_00231016_04 = "Power error";
            SLang_All_00231016_05 = "Paper positioning failed";
            SLang_All_00231016_06 = "Feed After Close Cover";
            SLang_All_00231016_08 = "Feed And Retract After Close Cover";
            SLang_All_00231016_09 = "Printer not ready";
            //【打印机设置】
            SLang_All_00231021_01 = "Print mileage";
            // The three clear labels name counters whose labels appear elsewhere in this method.
            // SLang_All_00231021_01 above and SLang_Pos_00010023_11 both hold "Print mileage" as
            // separate fields, so each must be edited on its own.
            SLang_All_00231021_02 = "Clear paper mileage";
            SLang_All_00231021_03 = "Clear print mileage";
            SLang_All_00231021_04 = "Clear printer runtime";
            SLang_All_00231021_05 = "Bluetooth name modification";
            SLang_All_00231021_06 = "Maintain Statistics";
            //【打印机设置】
            SLang_All_00231026_01 = "Shutdown waiting time";
            // The three options light, middle and dark are separate fields in a fixed order. The
            // print-shape option lists earlier in this method are joined into one string with
            // commas instead, so those need splitting before use and these do not.
            SLang_All_00231026_02 = "light";
            SLang_All_00231026_03 = "middle";
            SLang_All_00231026_04 = "dark";

            //主界面右键菜单
            SLang_All_002311273_11 = "Branch testing tools";

            //主界面打印机设置
            SLang_All_00231212_01 = "Beginning of bill";
            // Every option in this logo group, including Left, Right, Middle and none, is its own
            // field rather than a comma-joined list. Any of them can therefore be reworded without
            // affecting how the others are read.
            SLang_All_00231212_02 = "End of bill";
            SLang_All_00231212_03 = "Position";
            SLang_All_00231212_04 = "Image number";
            SLang_All_00231212_05 = "Left";
            SLang_All_00231212_06 = "Right";
            SLang_All_00231212_07 = "Middle";
            SLang_All_00231212_08 = "LOGO Setting";
            SLang_All_00231212_09 = "none";
            //【打印机设置】
            SLang_All_00231220_01 = "Study";
            SLang_All_00231220_02 = "High speed printing mode";
            SLang_All_00231220_03 = "High quality printing mode";
 
            // Print width, standby time and DNS error texts.
            SLang_All_00240102_01 = "Print Width";
            SLang_All_00240102_02 = "Standby Time";
            SLang_All_00240123_01 = "Invalid DNS";

            // The horn texts are distinct from the buzzer volume fields. SLang_All_00221226_02 and
            // SLang_All_00210310_11 both read "Buzzer Volume", while the horn uses lower-case
            // "volume".
            SLang_All_00240219_01 = "Horn switch";
            SLang_All_00240219_02 = "volume";
            SLang_All_00240219_03 = "Horn Setting";

            // The last two fields in this group name the two sides of the ratio labelled by
            // SLang_All_00240229_03. They are separate literals, so rewording them does not change
            // the ratio label.
            SLang_All_00240229_01 = "Barcode settings";
            SLang_All_00240229_02 = "Width setting";
            SLang_All_00240229_03 = "Width to Narrow Ratio";
            SLang_All_00240229_04 = "Wide";
            SLang_All_00240229_05 = "Narrow";

            // If passed to string.Format with one argument, {0} is replaced by it: with "X1" the
            // text ends "...should start with X1". A literal brace added to this text would need
            // doubling ({{ or }}), or formatting throws FormatException.
            SLang_All_00240305_05 = "The firmware file of this printer is incorrect, the firmware should start with {0}";

            // Bottom Left and Center are separate option fields rather than a comma-joined list.
            // Broadcasting method shares the group number in its name but is assigned
            // independently.
            SLang_All_00240321_01 = "Black Label Detection Location";
            SLang_All_00240321_02 = "Bottom Left";
            SLang_All_00240321_03 = "Center";
            SLang_All_00240321_04 = "Broadcasting method";

            SLang_All_00240412_01 = "Paper Near End sensor";
            SLang_All_00240412_02 = "Photoelectric pair";
            SLang_All_00240412_03 = "Paper Near End";
            SLang_All_00240412_04 = "3-inch edge black label";
            // Set and Cancel repeat texts held by other fields: SLang_Pos_00010049_11,
            // WifiEthernetModelSet_Pos_00010001_11 and SLang_All_00210102_16 also read "Set". Each
            // field is edited separately.
            SLang_All_00240412_05 = "Set";
            SLang_All_00240412_06 = "Cancel";

            // SLang_All_00240508_02 repeats the text of SLang_All_00230526_01.
            SLang_All_00240508_01 = "Missing paper and reprinting";
            SLang_All_00240508_02 = "Please select UTF-8 mode";

            SLang_All_00240513_01 = "Ethernet Mode";
            SLang_All_00240513_02 = "Printer Networking";
            SLang_All_00240513_03 = "External Device Networking";
            SLang_All_00240513_04 = "Parameter Restoration";
            // The two USB mode names are also assigned in InitLanguage_es_VE, but there they sit
            // in the FormSetting_TP585 group. Placement in either method makes no difference,
            // since each line is a standalone assignment.
            SLang_All_00240513_05 = "Single USB";
            SLang_All_00240513_06 = "Non single USB";
            SLang_All_00240513_07 = "Half Cutting Blade Steps";

            // The texts of ResourceMine.
            SCmn_ResourceMine_SettingsSuccess = "Settings saved successfully";
            // The first two texts here are close in wording but are separate fields.
            // SetOKRestarting tells the user a restart follows success, and WaitForRestarting
            // holds the text for while that restart runs.
            SCmn_ResourceMine_SavingSettingOK = "Settings saved";
            SCmn_ResourceMine_SetOKRestarting = "Setting; the printer restarts when the setting succeeds";
            SCmn_ResourceMine_SettingsFailure = "Saving the settings failed!";
            SCmn_ResourceMine_WaitForRestarting = "Restarting the printer... please wait";
            SCmn_ResourceMine_ComTitle = "Serial port";
            SCmn_ResourceMine_BtTitle = "Bluetooth";
            SCmn_ResourceMine_allFile = "All files (*.*)";
            SCmn_ResourceMine_noChoiceFile = "Please choose a file";
            // Ends with a space, as do fontDownloadFailureAndRestartPrinter and errorCause below.
            // If these are joined to further text by concatenation, that space separates the
            // sentences, so trimming it would run them together.
            SCmn_ResourceMine_downloadSuccess = "Download succeeded. ";
            SCmn_ResourceMine_Prompt_RestartPrinter = "Please restart the printer.";
            SCmn_ResourceMine_fontDownloadFailureAndRestartPrinter = "Download failed; please restart the printer. ";
            // Ends with a colon and space, so appending a cause string gives, for example, "Cause:
            // timeout".
            SCmn_ResourceMine_errorCause = "Cause: ";

            // Form1 texts.
            SLang_All_00210186_11 = "Character font";
            SLang_All_00210258_15 = "Flash after cut";
            // SLang_All_00010002_11 holds only a separator, a colon plus a space. It is a
            // different field from SLang_Pos_00010002_11, which holds the buzzer delay label,
            // although the two names differ only in All versus Pos.
            SLang_All_00010002_11 = ": ";
            SLang_All_00010026_13 = "write only";
            // Keeps a trailing space, so text concatenated after it stays separated from the
            // colon.
            SLang_Pos_00010005_11 = "Support: ";
            // The range 0 to 60 is typed into the text and not built from any value. A change to
            // the accepted range has to be made in this literal and in the matching Spanish line.
            SLang_Pos_00010004_11 = "can be set (0 to 60)";
            SLang_Pos_00010003_11 = "not supported";

            // FormSetting_TP585 texts.
            SLang_All_00010021_11 = "{0} must be a number from {1} to {2}.";
            // The range message assigned just before this takes three arguments in order: name,
            // lower bound, upper bound. string.Format with ("Density", 1, 8) gives "Density must
            // be a number from 1 to 8."
            SLang_All_00010023_11 = "Not available";
            SLang_All_00010024_11 = "Available";
            // SLang_All_00010026_23 and SLang_Pos_00010007_11 both read "Can be set" as separate
            // fields. SLang_All_00010026_24 is the negative form for the same kind of label.
            SLang_All_00010026_23 = "Can be set";
            SLang_All_00010026_24 = "Cannot be set";
            SLang_All_00210091_11 = "Parameter Settings";
            SLang_All_00210095_11 = "Print Density";
            SLang_All_00210099_53 = "All parameters read.";
            // Get and Set are one-word button-style texts. Set has the same wording as several
            // other fields in this method but is independent of them.
            SLang_All_00210102_11 = "Get";
            SLang_All_00210102_16 = "Set";
            SLang_All_00210105_11 = "mm";
            SLang_All_00210110_11 = "Cutter";
            SLang_All_00210111_11 = "no auto cutter";
            SLang_All_00210114_11 = "Save Paper Back";
            SLang_All_00210117_11 = "Arabic Shaping";
            SLang_All_00210118_11 = "Vietnamese";
            SLang_All_00210122_11 = "Feed After Print";
            // With string.Format and the argument "0" this gives "0: no feed". The Spanish text
            // keeps the same single {0}, so callers need no change when the language switches.
            SLang_All_00210123_11 = "{0}: no feed";
            SLang_All_00210124_11 = "Start Print Position";
            SLang_All_00210130_11 = "Communication Port";
            SLang_All_00210133_11 = "Buzzer";
            SLang_All_00210165_11 = "Cut After Closing the Cover";
            SLang_All_00210166_11 = "Paper Width";
            // The five serial-port labels, from baud rate through flow control, are assigned in
            // the same order in InitLanguage_es_VE, which makes the two methods easy to compare
            // line by line.
            SLang_All_00210190_12 = "Baud Rate";
            SLang_All_00210190_13 = "Data Bits";
            SLang_All_00210190_14 = "Stop Bits";
            SLang_All_00210190_15 = "Parity";
            SLang_All_00210190_16 = "Flow Control";
            // Same literal in both languages, since the port prefix is not translated.
            SLang_All_00210191_14 = "COM";
            // With string.Format and "Baud Rate" as the argument this reads "Reading Baud
            // Rate...". The three dots are plain periods, not an ellipsis character.
            SLang_All_00210207_16 = "Reading {0}...";
            SLang_All_00210220_11 = "USB Interface";
            SLang_All_00210262_13 = "Resolution";
            SLang_All_00210270_11 = "Language Mode";
            SLang_All_00210294_11 = "International Character Set";
            SLang_All_00210298_11 = "Encoding";
            SLang_All_00210306_11 = "Cut Buzzer";
            SLang_All_00210310_11 = "Buzzer Volume";
            SLang_All_00210333_11 = "Auto Cutter";
            SLang_All_00210334_11 = "Cut at Power-On";
            SLang_All_00210335_11 = "Auto Line Feed";
            // SLang_USBSet_USB holds the same text in both methods; only the virtual COM label is
            // translated.
            SLang_USBSet_USB = "USB";
            SLang_USBSet_VirtualCom = "Virtual COM port";

            // FormSetting_TP80BE texts.
            SLang_All_00210004_12 = "Protocol";
            SLang_All_00210361_11 = "Closing the port failed.";
            // The message states a rule about the two buzzers. This method only supplies its text,
            // and nothing here checks the rule.
            SLang_All_00210362_11 = "The built-in and the external buzzer cannot both be on.";

            // uscDFUUpdata texts.
            SLang_All_00210120_11 = "ms";
            SLang_All_00210342_11 = "Printer command response delay";
            // Two placeholders give the bounds: string.Format with (10, 500) yields "Range:
            // 10~500". The Spanish text uses the same {0} and {1}, so both bounds appear in either
            // language.
            SLang_All_00210343_11 = "Range: {0}~{1}";
            SLang_All_00210345_11 = "Default";
            // Worded as a yes/no question. The text itself makes no choice; handling the answer
            // rests with whatever code shows it.
            SLang_All_00210253_14 = "The machine code in the file differs from the printer's. Download it anyway?";
        }

        /// <summary>
        /// 语言包变量的初始化
        /// </summary>
        public static void InitLanguage_es_VE()
        {
            //1:【关于】界面
            //1-1:【关于】界面Title
            SLang_Pos_00020001_11 = "Printer Utility -- Version ";
            //1-2:【关于】界面标题
            SLang_Pos_00020002_11 = "Printer Utility";
            //1-3:【关于】界面版本提示
            SLang_Pos_00020003_11 = "Version";
            //1-4:【关于】界面打印机切刀次数栏提示
            SLang_Pos_00020004_11 = "Number of cut";
            //1-5:【关于】界面打印机保养计数栏提示
            SLang_Pos_00020005_11 = "Maintenance Counter";
            //1-6:【关于】界面打印长度提示
            SLang_Pos_00020006_11 = "Length Of Print";

            //2:【+20000数字】开头
            SLang_Pos_00020007_11 = "Length Of Print:";
            //2-2:【打印机设置-声音设置】静音
            SLang_Pos_00020008_11 = "Muy bajo";
            //2-3:【打印机设置-声音设置】低音
            SLang_Pos_00020009_11 = "Bajo";
            //2-4:【打印机设置-声音设置】标准
            SLang_Pos_00020010_11 = "Standard";
            //2-5:【打印机设置-声音设置】响亮
            SLang_Pos_00020011_11 = "Grande";
            //2-6:【+20012播放曲目】
            SLang_Pos_00020012_11 = "Estándar";
            //2-7:【+20013播放曲目】顺丰
            SLang_Pos_00020013_11 = "SF Express";
            //2-8:【+20014播放曲目】中通
            SLang_Pos_00020014_11 = "Zhongtong";
            //2-9:【+20015播放曲目】圆通
            SLang_Pos_00020015_11 = "Yuantong";
            //2-10:【+20016播放曲目】申通
            SLang_Pos_00020016_11 = "Shentong";
            //2-11:【+20017播放曲目】汇通
            SLang_Pos_00020017_11 = "Huitong";
            //2-12:【+20018播放曲目】韵达
            SLang_Pos_00020018_11 = "Yunda";
            //2-13:【+20019播放曲目】每天
            SLang_Pos_00020019_11 = "Todos los dias";
            //2-14:【+20020播放曲目】ＰＰＡＰＩ
            SLang_Pos_00020020_11 = "Applet";
            //2-15:【+20021播放曲目】快递100
            SLang_Pos_00020021_11 = "Courier 100";
            //2-16:【+20022播放曲目】邮政包裹
            SLang_Pos_00020022_11 = "Paquete postal";
            //2-17:【+20023播放曲目】公斤
            SLang_Pos_00020023_11 = "Kilo";
            //2-18:【+20024播放曲目】新手包
            SLang_Pos_00020024_11 = "Abrigo novato";

            //2-19:【+20025打印机通讯ＩＤ】

            SLang_Pos_00020025_11 = "Puerto de comunicación：";

            //3:【+30000数字】开头
            //3-1:单位
            SLang_Pos_00030001_11 = "m";
            //3-2:"读取"按钮显示
            SLang_Pos_00030002_11 = "Leer";

            //10:【+100000数字】开头
            //10-15:【+100007数字】帮助音量、时间、间隔等的说明，可以被设置
            SLang_Pos_00010007_11 = "Se puede configurar";
            //10-16:【+100008数字】帮助音量、时间、间隔的说明1
            SLang_Pos_00010008_11 = "0: muy bajo, 1: bajo, 2: estándar, 3: alto";
            //10-17:【+100009数字】帮助音量、时间、间隔的说明2
            SLang_Pos_00010009_11 = "1: muy bajo, 2: bajo, 3: estándar, 4: alto";
            //10-18:【+100010数字】帮助蜂鸣器类型
            SLang_Pos_00010010_11 = "Tipo de timbre";
            //10-19:【+100011数字】帮助内置蜂鸣器
            SLang_Pos_00010011_11 = "Zumbador incorporado";
            //10-20:【+100012数字】帮助钱箱1口外置蜂鸣器
            SLang_Pos_00010012_11 = "Puerto de caja 1 zumbador externo";
            //10-21:【+100013数字】帮助钱箱2口外置蜂鸣器
            SLang_Pos_00010013_11 = "Puerto de caja 2 zumbador externo";
            //10-22:【+100014数字】帮助毫秒单位说明
            SLang_Pos_00010014_11 = "{0}Milisegundos";

            //10-23:【+100016数字】打印点数
            SLang_Pos_00010016_11 = "Número de puntos impresos";
            //10-24:【+100017数字】打印头加热次数
            SLang_Pos_00010017_11 = "Tiempo de calentamiento del cabezal";
            //10-25:【+100018数字】切刀动作次数
            SLang_Pos_00010018_11 = "Tiempos de operación del cortador";
            // As in the English method, the colon sits on the _12 variant here and is an ASCII
            // colon.
            SLang_Pos_00010018_12 = "Tiempos de operación del cortador:";
            //10-26:【+100019数字】打印机运行时间(分钟)
            SLang_Pos_00010019_11 = "Tiempo de ejecución de la impresora (minutos)";

            //10-27:【+100020数字】清除ボタン显示提示
            SLang_Pos_00010020_11 = "Claro";
            //10-28:【+100021数字】[关闭]ボタン显示提示
            SLang_Pos_00010021_11 = "Cerrar";
            //10-29:【+100022数字】发令成功！
            SLang_Pos_00010022_11 = "La instrucción se emitió con éxito.";

            //10-30:【+100023数字】机芯里程
            SLang_Pos_00010023_11 = "Imprimir kilometraje";
            //10-32:【+100025数字】设置
            SLang_Pos_00010024_11 = "Configurar";
            //10-33:【+100026数字】配置设置
            SLang_Pos_00010025_11 = "Ajustes de configuración";
            //10-34:【+100027数字】校验型号是否一致
            SLang_Pos_00010026_11 = "Compruebe si el modelo es consistente";
            //10-35:【+100028数字】Applet功能
            SLang_Pos_00010027_11 = "Función de applet";
            //10-36:【+100029数字】参数获取失败 !
            SLang_Pos_00010028_11 = "Adquisición de parámetros fallida !";
            //10-37:【+100029数字】进入OTA模式
            SLang_Pos_00010029_11 = "Ingrese al modo OTA";
            //10-38:【+100029数字】支持改操作的型号有xxx
            SLang_Pos_00010030_11 = "Los modelos que admiten esta operación son {0}.";
            //10-39【+100031 数字】蓝牙名称
            SLang_Pos_00010031_11 = "Nombre de Bluetooth：";
            // The _11 text keeps the full-width colon used by the English version, and _12 is the
            // bare label.
            SLang_Pos_00010031_12 = "Nombre de Bluetooth";
            //10-40【+100031 数字】蓝牙密码
            SLang_Pos_00010032_11 = "Código de acceso Bluetooth：";
            // Same pairing as the name above: full-width colon on _11, none on _12.
            SLang_Pos_00010032_12 = "Código de acceso Bluetooth";
            //10-41【+100031 数字】为(4位数字)
            SLang_Pos_00010033_11 = "({0} Dígitos)";
            //10-42【+100031 数字】ＳＳＰ简易配对
            SLang_Pos_00010034_11 = "Emparejamiento simple";
            //10-43【+100031 数字】查看须知信息
            SLang_Pos_00010035_11 = "Ver información de la nota";
            //10-457【+100091数字】WIFI功能
            SLang_Pos_00010036_11 = "WIFI设置";
            //10-44【+100033数字】WIFI模式
            SLang_Pos_00010037_11 = "Wifi模式：";
            // Here the colonless _12 label is the _11 text without its colon, whereas the English
            // method gives _12 a different wording from its _11.
            SLang_Pos_00010037_12 = "Wifi模式";
            //10-45【+100034数字】WIFI开关
            SLang_Pos_00010038_11 = "Wifi开关：";
            SLang_Pos_00010038_12 = "Wifi开关";
            //10-46【+100035数字】开
            SLang_Pos_00010039_11 = "开";
            //10-47【+100036数字】关
            SLang_Pos_00010040_11 = "关";
            //10-48【+100042】WIFI开启
            SLang_Pos_00010041_11 = "开启";
            //10-49【+100043】WIFI关闭
            SLang_Pos_00010042_11 = "关闭";

            // These two literals are identical to the English method's, so both methods leave
            // these two fields holding the same text.
            SLang_Pos_00010043_11 = "[Wifi开关]开启时，Wifi模式等参数可以设置";
            SLang_Pos_00010044_11 = "[Wifi开关]关闭时，Wifi模式等参数无法设置";
            //10-50【+100046】AP模式
            SLang_Pos_00010045_11 = "AP";
            //10-51【+100047】STA模式
            SLang_Pos_00010046_11 = "STA";
            //10-52【+100037】WIFI名称
            SLang_Pos_00010047_11 = "Wifi名称：";
            // Colonless form of the name label, following the same _11 with colon and _12 without
            // pattern.
            SLang_Pos_00010047_12 = "Wifi名称";
            //10-53【+100048】读取SSID
            SLang_Pos_00010048_11 = "读取";
            //10-54【+100049】设置SSID
            SLang_Pos_00010049_11 = "设置";
            //10-55【+100050】打印机ＩＤ
            SLang_Pos_00010050_11 = "打印机ID";
            //10-56【+100051】打印机Ｓｎ
            SLang_Pos_00010051_11 = "打印机SN";
            //10-57【+100052】厂家信息
            SLang_Pos_00010052_11 = "厂家信息";
            //10-58【+100053】打印机名称
            SLang_Pos_00010053_11 = "打印机名称";
            //10-59【+100054】机型
            SLang_Pos_00010054_11 = "机型";
            //10-60【+100055】MAC地址
            SLang_Pos_00010055_11 = "MAC地址";

            //10-61【+100056】读取某参数
            SLang_Pos_00010056_11 = "读取[{0}]失败！";
            //10-62【+100057】“外置wifi模式”选择强制ap提示
            SLang_Pos_00010057_11 = "[Wifi模式]为[AP]时，[STA]等参数无法设置";
            //10-63【+100058】“外置wifi模式”选择强制sta提示
            SLang_Pos_00010058_11 = "[Wifi模式]为[STA]时，[AP]等参数无法设置";
            //10-64【+100061】选择参数值
            SLang_Pos_00010061_11 = "请选择或输入[{0}]！";
            //10-65【+100062】设置某参数失败
            SLang_Pos_00010062_11 = "设置[{0}]失败！";
            //10-66【+100063】设置某参数成功
            SLang_Pos_00010063_11 = "设置[{0}]成功！";
            //10-67【+100064】WIFI密码
            SLang_Pos_00010064_11 = "Wifi密码：";
            // Colonless form of the password label, matching the English pair character for
            // character.
            SLang_Pos_00010064_12 = "Wifi密码";
            //10-68【+100066】
            SLang_Pos_00010066_11 = "是";
            //10-69【+100067】
            SLang_Pos_00010067_11 = "否";
            //10-70【+100068】
            SLang_Pos_00010068_11 = "重打功能开关";
            //10-71【+100069】
            SLang_Pos_00010069_11 = "纸张类型：";
            // Same colon rule; the paper type choices that follow are assigned here just as in the
            // English method.
            SLang_Pos_00010069_12 = "纸张类型";
            //10-72【+100070】
            SLang_Pos_00010070_11 = "连续纸";
            //10-73【+100071】
            SLang_Pos_00010071_11 = "黑标纸";
            //10-74【+100072】
            SLang_Pos_00010072_11 = "标签纸";
            //10-75【+100073】
            SLang_Pos_00010073_11 = "缝标纸";
            //10-76【+100074】
            SLang_Pos_00010074_11 = "2寸黑标";
            //10-77【+100075】
            SLang_Pos_00010075_11 = "3寸黑标";
            //10-78【+100076】
            SLang_Pos_00010076_11 = "4寸黑标";
            //10-79【+100077】
            SLang_Pos_00010077_11 = "[自动获得IP]为[是]时，[IP地址]等参数无法设置";
            //10-80【+100078】
            SLang_Pos_00010078_11 = "[自动获得IP]为[否]时，[IP地址]等参数可以设置";
            //10-81【+100079】
            SLang_Pos_00010079_11 = "IP地址：";
            // Colonless IP label. The bracketed sentences above quote it literally, as in the
            // English method.
            SLang_Pos_00010079_12 = "IP地址";
            //10-84【+100082】
            SLang_Pos_00010082_11 = "MAC地址：";
            // Colonless form of the MAC address label. Fields set only by the English method, such
            // as the IP format messages, keep whatever they held before this call.
            SLang_Pos_00010082_12 = "MAC地址";
            //10-85【+100083】多链接功能
            SLang_Pos_00010083_11 = "多链接功能";

            // The texts of ResourceMine.
            SCmn_ResourceMine_SettingsSuccess = "Configuración guardada correctamente";
            // These are the same ResourceMine keys as the English group, one line per field. A
            // field added to one group needs a line in the other for it to change when Spanish is
            // chosen.
            SCmn_ResourceMine_SavingSettingOK = "Configuración guardada";
            SCmn_ResourceMine_SetOKRestarting = "Configurando; la impresora se reinicia cuando la configuración tenga éxito";
            SCmn_ResourceMine_SettingsFailure = "¡No se pudo guardar la configuración!";
            SCmn_ResourceMine_WaitForRestarting = "Reiniciando la impresora... espere";
            SCmn_ResourceMine_ComTitle = "Puerto serie";
            SCmn_ResourceMine_BtTitle = "Bluetooth";
            SCmn_ResourceMine_allFile = "Todos los archivos (*.*)";
            SCmn_ResourceMine_noChoiceFile = "Elija un archivo";
            // Keeps the trailing space used by the English text, so concatenated output is spaced
            // the same in both languages.
            SCmn_ResourceMine_downloadSuccess = "Descarga correcta. ";
            SCmn_ResourceMine_Prompt_RestartPrinter = "Reinicie la impresora.";
            SCmn_ResourceMine_fontDownloadFailureAndRestartPrinter = "La descarga falló; reinicie la impresora. ";
            // Ends in a colon and space like the English text, so an appended cause reads, for
            // example, "Causa: timeout".
            SCmn_ResourceMine_errorCause = "Causa: ";

            // Form1 texts.
            SLang_All_00210186_11 = "Fuente de caracteres";
            SLang_All_00210258_15 = "Destello tras el corte";
            // The separator is the same literal in both languages.
            SLang_All_00010002_11 = ": ";
            SLang_All_00010026_13 = "solo escritura";
            SLang_Pos_00010005_11 = "Soporte: ";
            // As in the English line, the range 0 a 60 is typed into the text and has to be edited
            // here if the accepted range changes.
            SLang_Pos_00010004_11 = "se puede configurar (0 a 60)";
            SLang_Pos_00010003_11 = "no admitido";
            // This and the following lines assign fields that the English method sets in other
            // groups. Every line is a plain assignment, so grouping them here has no effect on the
            // result.
            SLang_Pos_00010001_12 = "Tiempo de parpadeo de la luz de señal";
            // This text ends in an ASCII colon, whereas the English text for the same field ends
            // in a full-width colon, so the two render with different spacing.
            UTF8_Pos_00010001_11 = "Modo de entrada UTF-8:";
            SLang_All_00240508_01 = "Reimpresión tras falta de papel";
            // Same text as SLang_All_00230526_01 in the FormSetting_TP80BE group below, mirroring
            // the pair of equal English texts.
            SLang_All_00240508_02 = "Seleccione el modo UTF-8";
            SLang_All_00240513_07 = "Pasos de la cuchilla de medio corte";

            // FormSetting_TP585 texts.
            SLang_All_00010021_11 = "{0} debe ser un número de {1} a {2}.";
            SLang_All_00010023_11 = "No disponible";
            SLang_All_00010024_11 = "Disponible";
            SLang_All_00010026_23 = "Se puede configurar";
            SLang_All_00010026_24 = "No se puede configurar";
            // Parameter settings title. The Spanish word used here also heads other configuration
            // fields, but each is a separate literal.
            SLang_All_00210091_11 = "Configuración de parámetros";
            SLang_All_00210095_11 = "Densidad de impresión";
            SLang_All_00210099_53 = "Todos los parámetros leídos.";
            SLang_All_00210102_11 = "Obtener";
            // "Configurar" is also the text of SLang_Pos_00010024_11 in this method. The two
            // fields are independent, so rewording one leaves the other as it is.
            SLang_All_00210102_16 = "Configurar";
            SLang_All_00210105_11 = "mm";
            SLang_All_00210110_11 = "Cortador";
            SLang_All_00210111_11 = "sin cortador automático";
            SLang_All_00210114_11 = "Retroceso de ahorro de papel";
            SLang_All_00210117_11 = "Conformación árabe";
            SLang_All_00210118_11 = "Vietnamita";
            SLang_All_00210122_11 = "Avance después de imprimir";
            // Keeps the single {0} of the English text, so string.Format with "0" gives "0: sin
            // avance".
            SLang_All_00210123_11 = "{0}: sin avance";
            SLang_All_00210124_11 = "Posición inicial de impresión";
            SLang_All_00210130_11 = "Puerto de comunicación";
            SLang_All_00210133_11 = "Zumbador";
            SLang_All_00210165_11 = "Cortar al cerrar la tapa";
            SLang_All_00210166_11 = "Ancho del papel";
            SLang_All_00210190_12 = "Velocidad en baudios";
            SLang_All_00210190_13 = "Bits de datos";
            SLang_All_00210190_14 = "Bits de parada";
            SLang_All_00210190_15 = "Paridad";
            SLang_All_00210190_16 = "Control de flujo";
            // Same literal as in the English method.
            SLang_All_00210191_14 = "COM";
            // string.Format with "COM1" gives "[COM1] Configuración del puerto serie". The
            // brackets are literal text and need no escaping, since only braces have meaning in a
            // format string.
            SLang_All_00210191_54 = "[{0}] Configuración del puerto serie";
            // string.Format with one name argument gives "Leyendo <name>...", the same shape as
            // the English "Reading {0}...".
            SLang_All_00210207_16 = "Leyendo {0}...";
            SLang_All_00210218_11 = "Página de códigos";
            SLang_All_00210220_11 = "Interfaz USB";
            SLang_All_00210262_13 = "Resolución";
            SLang_All_00210270_11 = "Modo de idioma";
            SLang_All_00210294_11 = "Juego de caracteres internacional";
            SLang_All_00210298_11 = "Codificación";
            // Buzzer and cutter settings headings are assigned in this group here, while the
            // English method assigns them near the start of its method; placement has no effect.
            SLang_All_00210304_11 = "Configuración del zumbador";
            SLang_All_00210305_11 = "Configuración del cortador";
            SLang_All_00210306_11 = "Zumbador de corte";
            SLang_All_00210310_11 = "Volumen del zumbador";
            SLang_All_00210333_11 = "Cortador automático";
            SLang_All_00210334_11 = "Cortar al encender";
            SLang_All_00210335_11 = "Salto de línea automático";
            SLang_All_00240513_05 = "USB único";
            SLang_All_00240513_06 = "USB no único";
            // Same literal as the English text; only the virtual COM label below it is translated.
            SLang_USBSet_USB = "USB";
            SLang_USBSet_VirtualCom = "Puerto COM virtual";

            // FormSetting_TP80BE texts.
            SLang_All_00210004_12 = "Protocolo";
            SLang_All_00210361_11 = "No se pudo cerrar el puerto.";
            SLang_All_00210362_11 = "El zumbador interno y el externo no pueden estar activos a la vez.";
            // Same text as SLang_All_00240508_02 assigned earlier in this method.
            SLang_All_00230526_01 = "Seleccione el modo UTF-8";
            SLang_All_00240513_01 = "Modo Ethernet";

            // uscDFUUpdata texts.
            SLang_All_00210120_11 = "ms";
            SLang_All_00210342_11 = "Retardo de respuesta de la impresora";
            // Two placeholders like the English text: string.Format with (10, 500) gives "Rango:
            // 10~500".
            SLang_All_00210343_11 = "Rango: {0}~{1}";
            SLang_All_00210345_11 = "Predeterminado";
            SLang_All_00210253_14 = "El código de máquina del archivo no coincide con el de la impresora. ¿Descargarlo de todos modos?";
            // The single {0} is filled the same way as in the English text, so string.Format with
            // "X1" ends the message with "por X1".
            SLang_All_00240305_05 = "El archivo de firmware de esta impresora no es correcto; el firmware debe empezar por {0}";
            // Ends with a colon and no trailing space, matching the English "Progress:".
            SLang_All_00230109_01 = "Progreso:";
        }
    }
}
