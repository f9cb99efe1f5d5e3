namespace ZENTANOR.PdfEditor
{
    /// <summary>
    /// 批注编辑方式（EditViewMode）右键菜单的文字；菜单项也按这些文字取名查找，故各不相同
    /// </summary>
    public static class Resources
    {
        public static string Text_Prop_Menu => "属性";
        public static string Text_Delete_Menu => "删除";
        public static string Text_Border_Menu => "边框";
        public static string Text_Solid_Menu => "填充颜色";
        public static string Text_Line_Menu => "线型";
        public static string Text_SolidStyle_Menu => "实线";
        public static string Text_Dash1_Menu => "虚线 1";
        public static string Text_Dash2_Menu => "虚线 2";
        public static string Text_Dash3_Menu => "虚线 3";
        public static string Text_Dash4_Menu => "虚线 4";
        public static string Text_Width_Menu => "线宽";
        public static string Text_Width2_Menu => "1 点";
        public static string Text_Width3_Menu => "2 点";
        public static string Text_Width5_Menu => "3 点";
        public static string Text_Width8_Menu => "5 点";
        public static string Text_WidthCustom_Menu => "无";
        public static string Text_AutoTextSize_Menu => "自动调整文字大小";
        public static string Text_ShowBorder_Menu => "显示边框";
    }
}
