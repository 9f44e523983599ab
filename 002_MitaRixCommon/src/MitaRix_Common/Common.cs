/*
 * Holds the pieces shared between the host and its plugins: the title and file version read from
 * this assembly's attributes, a converter from dotted version strings to comparable integers, the
 * SettingItem struct, and the interfaces a plugin implements. SettingItem's constructor and
 * ModifyMinVer both call convVerToInt, so a setting's minimum version is always stored and
 * compared as that integer form.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;


namespace MitaRix_Common
{
    /* MitaRixプラグインDLL
     * 拡張したいプラグイン、もしくは拡張したいMitaRixのバージョンに合わせて
     * #if文で分けて作成すればOK
     */
    public class Common
    {
        /// <summary>
        /// プラグインのアプリ名取得
        /// </summary>
        public static string Name
        {
            // GetExecutingAssembly gives the assembly this class is compiled into; if it has no
            // AssemblyTitleAttribute the cast yields null and reading Title throws
            // NullReferenceException.
            get
            {
                // attributeからプラグイン名を取得
                return (Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute)) as AssemblyTitleAttribute).Title;
            }
        }

        /// <summary>
        /// プラグインのバージョン取得
        /// </summary>
        public static string Version
        {
            // Same lookup as Name, reading AssemblyFileVersionAttribute, with the same throw when
            // the attribute is absent.
            get
            {
                // attributeからプラグインバージョンを取得
                return (Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyFileVersionAttribute)) as AssemblyFileVersionAttribute).Version;
            }
        }



        /// <summary>
        /// バージョン番号(1.2.3とか)を単純整数(10203(=1*10000+2*100+3)とか)に変換する
        /// </summary> 
        /// <returns></returns>
        public static int convVerToInt(string verStr)
        {
            // Accepting several separators lets "2.10.0-beta" split into 2, 10, 0 and beta, which
            // gives 21000.
            char[] splitChars = new char[] { '.', ' ', '_', '-' };
            string[] verStrArr = verStr.Split(splitChars);

            // A string with fewer than three parts returns -1 instead of throwing, and that -1 can
            // end up stored as a minVer.
            if (verStrArr.Length < 3)
            {
                return -1;
            }
            // Only the first three parts are read, so anything after them is ignored; an empty or
            // non-numeric part, as in "1..2", makes int.Parse throw FormatException.
            int vMajor = int.Parse(verStrArr[0]);
            int vMinor = int.Parse(verStrArr[1]);
            int vRev = int.Parse(verStrArr[2]);

            // Keeping each part within 0 to 99 stops the parts overlapping, since 1.100.0 would
            // otherwise give the same 20000 as 2.0.0.
            if ((vMajor < 0) || (vMajor > 99) || (vMinor < 0) || (vMinor > 99) || (vRev < 0) || (vRev > 99))
            {
                throw new Exception("バージョン番号が範囲外です");
            }

            return vMajor * 10000 + vMinor * 100 + vRev;
        }
    }


    /// <summary>
    /// 設定項目
    /// </summary>
    public struct SettingItem
    {
        public string name;     // Item Name
        public object control;  // 対象項目の操作メソッド用変数
        public int minVer;      // 対象Version=0.0.0 (パラメータで指定がない場合は0)
        public string unitType; // 対象のユニット種別("A"、"AC"とか。パラメータで指定がない場合はnull)
        public bool modifiable; // 変更可能項目のみtrue
        public bool forGNSS;    // GNSSの設定項目に限定するならばtrue

        public SettingItem(string name, object control, string minVer = null, string UnitType = null, bool modifiable = true, bool isGnssOption = false
            )
        {
            this.name = name;
            this.control = control;
            // Null is handled here because splitting a null string in convVerToInt would throw.
            if (minVer == null)
            {
                this.minVer = 0;
            }
            else
            {
                this.minVer = Common.convVerToInt(minVer);
            }
            this.unitType = UnitType;
            this.modifiable = modifiable;
            this.forGNSS = isGnssOption;
        }


        /// <summary>
        /// 配列→リスト変換用
        /// </summary> 
        /// <returns></returns>
        public static List<SettingItem> CopyArrayToList(SettingItem[] src)
        {
            List<SettingItem> dstList = new List<SettingItem>();

            // A null array gives an empty list, not null, so callers can iterate without checking.
            if (src == null)
            {
                return dstList;
            }
            foreach (SettingItem item in src)
            {
                dstList.Add(item);
            }

            return dstList;
        }


        /// <summary>
        /// ファームウェア更新時にminVerを変更するメソッド
        /// 更新前にExtraItemListをMakeした場合や、遅いVerから早いVerに変更する(=int値が小さくなる)時は効果なし
        /// </summary>
        /// <param name="settingItemList">変更対象のリスト</param>
        /// <param name="oldMinVer">変更前バージョン(変更前にマイコンから読み取ったバージョンを利用する)</param>
        /// <param name="newMinVer">変更後バージョン</param>
        public static void ModifyMinVer(ref List<SettingItem> settingItemList, string oldMinVer, string newMinVer)
        {
            int oldMinVerInt = (oldMinVer == null) ? 0 : Common.convVerToInt(oldMinVer);
            int newMinVerInt = (newMinVer == null) ? 0 : Common.convVerToInt(newMinVer);

            // Example: with old "1.2.0" (10200) and new "1.3.0" (10300), items at 0 or 10200
            // become 10300, while an item at 10500 keeps its value.
            for (int idx = 0; idx < settingItemList.Count; idx++)
            {
                if (settingItemList[idx].minVer <= oldMinVerInt)
                {
                    // The list indexer returns a copy of the struct, so the copy is changed and
                    // then written back into the list.
                    SettingItem settingItem = settingItemList[idx];
                    settingItem.minVer = newMinVerInt;
                    settingItemList[idx] = settingItem;
                }
            }
        }
    }


    /// <summary>
    /// 個別通信タイプ選択用インターフェース
    /// </summary>
    public interface IGetSerialCommTypeDic
    {
        Dictionary<int, string> GetSerialCommTypeDic(Dictionary<int, string> standardSerialCommTypeDic);
    }
    /// <summary>
    /// 個別シリアル通信の型の対象ユニット種別選択用インターフェース
    /// </summary>
    public interface IGetSerialCommUnitTypeDic
    {
        Dictionary<int, string> GetSerialCommUnitTypeDic(Dictionary<int, string> standardSerialCommUnitTypeDic);
    }



    /// <summary>
    /// 個別プラグインビルド用インターフェース
    /// </summary>
    public interface IMitaRixPlugin
    {
        System.Windows.Forms.Control[] MsgSettingControls { get; }      // アプリ上で任意の設定を行うUIControlの配列(Panelとか)

        //任意タブ名
        KeyValuePair<string, System.Windows.Forms.Control>[] SettingTabPageControls { get; }

        SettingItem[] GetSettingItemList(SettingItem[] standardSettingItems, out string customType);


        string Name { get; }
        string Version { get; }
    }

}
