using System.Drawing;

namespace ZENTANOR.Common.Shared {
	public static partial class ZentanorImages {
		public static partial class Images {
			public static partial class Filter {
				public static Image MultipleMasterFilter_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"il92چ$A*ب┌╛ٍ┘Y4├╛`┌t¤ر╧╩آ╩│â8╥¤"));
					}
				}
				public static Image PieArguments_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"หm✌▌u&اd╔*Yè?-šk┌û0Æ╖m7║ë╖│╩-"));
					}
				}
				public static Image PieArguments_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Eá`tCè⌡╜{هrî▌ê,μíIF┘¬ëëœ▀"));
					}
				}
				public static Image PieSeries_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"/Vê&Φ╗خYؤö#ê0↔¿╙®l╖■╩■Ωmäߟâ_"));
					}
				}
				public static Image PieSeries_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╗L>╞R⌠x|}Ωrv²╜ö▄╧═à╝█te,Tµ¿Oµ"));
					}
				}
				public static Image SingleMasterFilter_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"يùe▄üM╢qهkE╘╞╥(Ö$▌__┌sfßl£╚f"));
					}
				}
				public static Image SingleMasterFilter_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╗┘Ü┘'╦ï─1é╔╣¬_ {┌ ©HXtEújìs┌└1╬"));
					}
				}
			}

			public static class FilterElements {
				public static Image AutoExpand_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"%┴gà╛φ║┌|┌7~X─Αφ☻┌Ö╨çû╠æ╟≤D╔╒ù"));
					}
				}
				public static Image AutoExpand_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"5ë┤÷ú╦┌eÒØ┌YéôCε╣9゠f┌sû[╝Å¡¢"));
					}
				}
				public static Image CheckButtons_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╢nE╫▄á)0╢nE╫▄á)0╢nE╫▄á)0╢nE╫▄á)0╢nE╫▄á)0╚ݯतऎࠟೱ"));
					}
				}
				public static Image CheckButtons_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"├*j?╨ö▌╝⌐5L╟4┴e╗âf┼ê╬ùy☺_╘&"));
					}
				}
				public static Image ComboBox_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"▀á6╥ì█½☻Ö⌠■=î╕e=Ç░z£<╟┬î░ï╕ƒ"));
					}
				}
				public static Image ComboBox_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"j7Sçé];├î;¿È╞▄ì±2∙j╩ü3êØ☼╩╚5@"));
					}
				}
				public static Image ListBox_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╒╕┘\ïDs⌡àòMç0┘';┌z┴÷╕¶π8N╛É│D"));
					}
				}
				public static Image ListBox_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╔+öiχ:┬7`ÿ┌û<╔Σ7`7`ä╟╦ï╕╧+╟«╕╧╢╢"));
					}
				}
				public static Image RadioButtons_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"ÉÉ├·╨╫n<R┘┴:;i)┌7É╕æ@'╚ûl░*╣╧["));
					}
				}
				public static Image RadioButtons_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"ÿ*íظ ï_÷-╔vt│㌡┌7É [─┌7É└╠ï│<çd╛╤ÿ╩"));
					}
				}
				public static Image ShowAll_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╠]│ü=╝┼ßúí║Lé±}■╒╠%l┴∙0B╣┐"));
					}
				}
				public static Image ShowAll_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╧k├╗Ñ3╙v┌7p┌╖]3┘e╙as│8╝h:ÑDï╒╞ª"));
					}
				}
				public static Image TreeView_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"═Π◘[]Ä╔]ä■╙$ ╢n┌╗´╠┼┌/Æ╟▄²╔╦2ï"));
					}
				}
				public static Image TreeView_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╕≥/╟O§| ؤ4√WY═Jy╞dFgâ╒Θ╣Çï╥"));
					}
				}
			}

			public static class Find {
				public static Image FindByID_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"إ4й╝°dµéöë▀╒Ñ╡ä$K╟╜s€ï÷f"));
					}
				}
				public static Image FindByID_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"█┘[¥╚%╡¿k╗T³┘§2sR*≤B*í9 bù"));
					}
				}
				public static Image FindCustomers_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╙╥ï│ô╤╤┌:@┌à╤~ù╕├ û żî2■ë6│m7■ï╘"));
					}
				}
				public static Image FindCustomers_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"▌╥·Qn ▓ùçpÖ?0┌è_┌àÖ?÷┼øqÞä│Eí21╦y"));
					}
				}
				public static Image Find_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"gà┬┌$Θì]v╝Q■ zqò▌\ñ╕t°0╙╦é├"));
					}
				}
				public static Image Find_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"┌kN³▌<╢╬∙ú╟e⌡┌#M÷I<╢╦ï╘╣▓õwgem"));
					}
				}
				public static Image Mark { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╔+╞∩êN╧ .▐6Rúe7╝vø"" +JΠû<c 1íЬ··➨"));
					}
				}
			}

			public static partial class Format {
				public static Image AlignCenter_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"ò╗wÑ>õ▒î╛┬0╢nE╫▄á)0╢ndMÜ\╓─═ï╥:ö"));
					}
				}
				public static Image AlignCenter_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"│╚║ù╦/ bù³;ö²M█8‡╢ndMÜ\╓─╜Q█à╖╙x╧t"));
					}
				}
				public static Image AlignJustify_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"ò╗wÑ>õ▒î╛┬0╢ndÑ>\╓─═³;╕ⁿöQa│v´"));
					}
				}
				public static Image AlignJustify_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"│╚║ù╦/ bù³;ö²M█8‡╢ndÑ>\╓─╣╝┐ª╝⌠┬╧&"));
					}
				}
				public static Image AlignLeft_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"ò╗wÑ>õ▒î╛┬0╢ndÑ>\╓─═óüïm²2["));
					}
				}
				public static Image AlignLeft_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"│╚║ù╦/ bù³;ö²M█8‡╢ndÑ>\╓─╜Q3╪ÉÖ╔╩Ç"));
					}
				}
				public static Image AlignRight_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"ò╗wÑ>õ▒î╛┬0╢ndÑ>\╓─═;┘h─¿ù╫δ,╓"));
					}
				}
				public static Image AlignRight_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"│╚║ù╦/ bù³;ö²M█8‡╢ndÑ>\╓─╜Q╕Θ╞├à╦÷ε"));
					}
				}
				public static Image Bold_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╞s∙lô!╢f⌠ö{u╣ìqæ:ï/ñ[╢È╔╟╢V{·Ü│"));
					}
				}
				public static Image Bold_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"å [╗L;┴⌡n`│÷qH╪ï)I²éq¥+p╧Q≤Ñ└"));
					}
				}
				public static Image ChangeFontStyle_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╚├q<╚2╢-\ïRw"));
					}
				}
				public static Image ChangeFontStyle_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"÷p∞Y╝╠w +╝╠w ÄYò╪ïYk³ïYkxï±'▌╔÷"));
					}
				}
				public static Image Columns_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"ë┌╪<╜rcò<╟←nC╡âf┼ê╬╝┬Ü╚ï╦G2⌡"));
					}
				}
				public static Image Columns_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"≥í║ï▒▐╜▌@+',éÔB:╪}A╝hó╞║°┐èoøÉ"));
					}
				}
				public static Image FillBackground_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"#┬∙ i║<ä╝·ãpï@1J╬Ö╬<çπ╝╠w "));
					}
				}
				public static Image FillBackground_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╕Σ1-█▀gà╟pï@þsω┼▄t2Ä╬╙7#»¬2ñô╛"));
					}
				}
				public static Image FontSizeDecrease_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"├╗╗iÿ& G⌐♥ë£;é╗î╘U*╦ï╔Ö╞ﬂ=Ä"));
					}
				}
				public static Image FontSizeDecrease_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╧╚≤i⌠A≤³w▌\╫⌐☻!ì{K&w╕¿P▒°█ë²"));
					}
				}
				public static Image FontSizeIncrease_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"ë✓╝%ü8ö├∙OxâL#╛»Q┼^╙ï▐É■r▐"));
					}
				}
				public static Image FontSizeIncrease_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╦Σ8%█²_:µC65░ÿΘ&ôe9ìO╩²ï║┘▓₧5ù"));
					}
				}
				public static Image FontSize_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Q╢¬½╝<╟ç⌠ə\$t╡ë№↨ïl╝FïPì∙╬O╚"));
					}
				}
				public static Image FontSize_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"My&Å╬■╢┐╩ï┌é<╟ç⌠Är╙╦ïÉ╝╠w<├"));
					}
				}
				public static Image HiddenText_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"$)▐j╨┬|ð╝LéöÇ]9êA╨éλ║°¡╝p░╙î"));
					}
				}
				public static Image HiddenText_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╕Σ▐ÇjçÈÄ¿pLöéûP^‚óö¢╟Éïû"));
					}
				}
				public static Image HighlightField_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╜╨¢▀<╣╬mé◆╡öB╘t-╒; M∩╕°╝h═∞e"));
					}
				}
				public static Image HighlightField_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╧șφ╫╞╗╠w█©░sπ¡♥ ╡┌ëpéäB@é┬▄÷”x4"));
					}
				}
				public static Image IndentDecrease_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"├Σ^µð╝Y0╡3╦³Çéoµ!µ¡┬Æ>ï╚8S"));
					}
				}
				public static Image IndentDecrease_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╧╚↔╗ù╨╝|BüUª ≥ôïZ~Τíz½¿û▌üù╤®"));
					}
				}
				public static Image IndentIncrease_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╞æ¿ä╢f█<ý╚6╦³Çéoµ!µ═¿Æ>ï─╫δ,╓"));
					}
				}
				public static Image IndentIncrease_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╗ö=╡å┤Φwï(9║☻6╨GI▐5£gΑ╞▌k╔"));
					}
				}
				public static Image Italic_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"├╣╪h]¬I╝u<:~wö6ÄòD╞ä■y└"));
					}
				}
				public static Image Italic_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"┬ñuö▀▐k├↓B6╬╥½m░┌├ù;─pù"));
					}
				}
				public static Image ListBullets_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╞s3╦┬Éù²·]8ï@7║╙╘▀│╚«%~*z╚0t"));
					}
				}
				public static Image ListBullets_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"▄"" ]²ûvIñ÷îeK┬#ÖΣ ;┬á-╨(Dw¿µ🍫"));
					}
				}
				public static Image ListMultilevel_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"║⌡╙╔╒æ╞╗╠Ç%≤≥O╝0╩∞╫╬&°û⌡/Os¡Ü"));
					}
				}
				public static Image ListMultilevel_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"▐ ý╘╦╒æTTü2¨à&║►¡`Ä╖6²╬╝Ä╖TTüò¿╥﻿"));
					}
				}
				public static Image ListNumbers_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╞wã╩╠â⌡╠╖X}╔È╗╠Ç%≤P╞]ôRíh↨"));
					}
				}
				public static Image ListNumbers_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╨▄╥╔⌠╗;§Y k²coS2ïX╔_╘▀║äí╠"));
					}
				}
				public static Image PictureShapeFillColor_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"î_l▌É@║vïP╡;╗ìL╘▌æ╕▌î╝×│ï╨§╞M"));
					}
				}
				public static Image PictureShapeFillColor_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"â╒╔Æ:■╛hMhó╞▀╔8«★╘sτ╦╪┘├ò░µ<&"));
					}
				}
				public static Image PictureShapeOutlineColor_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"ïpäê;╗ìLà╛╡;╗ìLhó►╜Yï[╗ñ╞S╜"));
					}
				}
				public static Image PictureShapeOutlineColor_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"å╤§³ºF∙ê┼X²ì╗<╘≥9┼f╒cϼ)ì╤╧"));
					}
				}
				public static Image Replace_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"╩╘m[lxZ±┼'╞Æ}?╚╟Hïut-?5ñ⌠ã>0╟+╗/¡õr"));
					}
				}
				public static Image Replace_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"ú╗@▀ƒú╒╗ÉgÉ×ÒMßS,Wèt╢⌠╟┼ïüpL\h·@"));
					}
				}
			}
		}
	}
}
