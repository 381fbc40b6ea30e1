//------------------------------------------------------------------------------
// Strongly typed access to Properties/Resources.resx (the images are blank placeholders).
//------------------------------------------------------------------------------

namespace PedidoLojas.Net.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("PedidoLojas.Net.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        private static global::System.Drawing.Bitmap Imagem(string byNome)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(byNome, Culture);
        }

        internal static global::System.Drawing.Bitmap Estoque16 => Imagem("Estoque16");

        internal static global::System.Drawing.Bitmap Estoque16_white => Imagem("Estoque16_white");

        internal static global::System.Drawing.Bitmap Estoque24 => Imagem("Estoque24");

        internal static global::System.Drawing.Bitmap Login => Imagem("Login");

        internal static global::System.Drawing.Bitmap Logo512 => Imagem("Logo512");

        internal static global::System.Drawing.Bitmap atualiza_26_gra => Imagem("atualiza_26_gra");

        internal static global::System.Drawing.Bitmap atualiza_26_whi2 => Imagem("atualiza_26_whi2");

        internal static global::System.Drawing.Bitmap atualiza_26_whi3 => Imagem("atualiza_26_whi3");

        internal static global::System.Drawing.Bitmap atualiza_26blu => Imagem("atualiza_26blu");

        internal static global::System.Drawing.Bitmap box_26_gra => Imagem("box_26_gra");

        internal static global::System.Drawing.Bitmap box_26_wh => Imagem("box_26_wh");

        internal static global::System.Drawing.Bitmap box_26_wh1 => Imagem("box_26_wh1");

        internal static global::System.Drawing.Bitmap box_26_wh2 => Imagem("box_26_wh2");

        internal static global::System.Drawing.Bitmap calculator_16_bla => Imagem("calculator_16_bla");

        internal static global::System.Drawing.Bitmap calculator_16_whi => Imagem("calculator_16_whi");

        internal static global::System.Drawing.Bitmap cancel_16_red => Imagem("cancel_16_red");

        internal static global::System.Drawing.Bitmap cancel_16_w => Imagem("cancel_16_w");

        internal static global::System.Drawing.Bitmap cancel_26_red => Imagem("cancel_26_red");

        internal static global::System.Drawing.Bitmap cash_receiving_16_bla => Imagem("cash_receiving_16_bla");

        internal static global::System.Drawing.Bitmap cash_receiving_16_wh => Imagem("cash_receiving_16_wh");

        internal static global::System.Drawing.Bitmap delete_16_red => Imagem("delete_16_red");

        internal static global::System.Drawing.Bitmap delete_26_blu => Imagem("delete_26_blu");

        internal static global::System.Drawing.Bitmap delete_26_gra => Imagem("delete_26_gra");

        internal static global::System.Drawing.Bitmap delete_26_gra1 => Imagem("delete_26_gra1");

        internal static global::System.Drawing.Bitmap delete_26_whi => Imagem("delete_26_whi");

        internal static global::System.Drawing.Bitmap delete_26_whi1 => Imagem("delete_26_whi1");

        internal static global::System.Drawing.Bitmap delete_26_whi2 => Imagem("delete_26_whi2");

        internal static global::System.Drawing.Bitmap down_circular_16_blu => Imagem("down_circular_16_blu");

        internal static global::System.Drawing.Bitmap down_circular_16_gr => Imagem("down_circular_16_gr");

        internal static global::System.Drawing.Bitmap down_circular_16_wh => Imagem("down_circular_16_wh");

        internal static global::System.Drawing.Bitmap down_circular_16_wh1 => Imagem("down_circular_16_wh1");

        internal static global::System.Drawing.Bitmap edit_26_blu => Imagem("edit_26_blu");

        internal static global::System.Drawing.Bitmap edit_26_blu1 => Imagem("edit_26_blu1");

        internal static global::System.Drawing.Bitmap edit_26_gra => Imagem("edit_26_gra");

        internal static global::System.Drawing.Bitmap edit_26_w1 => Imagem("edit_26_w1");

        internal static global::System.Drawing.Bitmap edit_26_w2 => Imagem("edit_26_w2");

        internal static global::System.Drawing.Bitmap exit_256_gra3 => Imagem("exit_256_gra3");

        internal static global::System.Drawing.Bitmap group_512_gra2 => Imagem("group_512_gra2");

        internal static global::System.Drawing.Bitmap industry_factory_24 => Imagem("industry_factory_24");

        internal static global::System.Drawing.Bitmap internet_16_bla => Imagem("internet_16_bla");

        internal static global::System.Drawing.Bitmap internet_16_whi => Imagem("internet_16_whi");

        internal static global::System.Drawing.Bitmap left_circular_16_blu => Imagem("left_circular_16_blu");

        internal static global::System.Drawing.Bitmap link_16_blu => Imagem("link_16_blu");

        internal static global::System.Drawing.Bitmap logo => Imagem("logo");

        internal static global::System.Drawing.Bitmap menu_512_blu => Imagem("menu_512_blu");

        internal static global::System.Drawing.Bitmap menu_512_blu_2 => Imagem("menu_512_blu_2");

        internal static global::System.Drawing.Bitmap ok_16_blu => Imagem("ok_16_blu");

        internal static global::System.Drawing.Bitmap opera_glasses_26_blu => Imagem("opera_glasses_26_blu");

        internal static global::System.Drawing.Bitmap opera_glasses_26_gra => Imagem("opera_glasses_26_gra");

        internal static global::System.Drawing.Bitmap opera_glasses_26_w => Imagem("opera_glasses_26_w");

        internal static global::System.Drawing.Bitmap opera_glasses_26_w1 => Imagem("opera_glasses_26_w1");

        internal static global::System.Drawing.Bitmap pie_16_bla => Imagem("pie_16_bla");

        internal static global::System.Drawing.Bitmap pie_16_whi => Imagem("pie_16_whi");

        internal static global::System.Drawing.Bitmap plus_16_blu => Imagem("plus_16_blu");

        internal static global::System.Drawing.Bitmap plus_26_blu => Imagem("plus_26_blu");

        internal static global::System.Drawing.Bitmap plus_26_gra => Imagem("plus_26_gra");

        internal static global::System.Drawing.Bitmap plus_26_w1 => Imagem("plus_26_w1");

        internal static global::System.Drawing.Bitmap plus_26_w2 => Imagem("plus_26_w2");

        internal static global::System.Drawing.Bitmap printer_16_w1 => Imagem("printer_16_w1");

        internal static global::System.Drawing.Bitmap settings_26_blu => Imagem("settings_26_blu");

        internal static global::System.Drawing.Bitmap settings_26_gra => Imagem("settings_26_gra");

        internal static global::System.Drawing.Bitmap settings_26_whi => Imagem("settings_26_whi");

        internal static global::System.Drawing.Bitmap settings_26_whi1 => Imagem("settings_26_whi1");

        internal static global::System.Drawing.Bitmap settings_512_blu => Imagem("settings_512_blu");

        internal static global::System.Drawing.Bitmap shoping_cart_16_bla => Imagem("shoping_cart_16_bla");

        internal static global::System.Drawing.Bitmap shoping_cart_16_whi => Imagem("shoping_cart_16_whi");

        internal static global::System.Drawing.Bitmap up_circular_16_blu => Imagem("up_circular_16_blu");

        internal static global::System.Drawing.Bitmap up_circular_16_gr => Imagem("up_circular_16_gr");

        internal static global::System.Drawing.Bitmap up_circular_16_wh => Imagem("up_circular_16_wh");

        internal static global::System.Drawing.Bitmap up_circular_16_wh1 => Imagem("up_circular_16_wh1");

        internal static global::System.Drawing.Bitmap user_16_bla => Imagem("user_16_bla");

        internal static global::System.Drawing.Bitmap user_16_whi => Imagem("user_16_whi");
    }
}
