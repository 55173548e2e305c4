#pragma warning disable 1591

// The resources the app's code names that the two designer files lack (hand-kept like them):
// one constant a name, numbered as aapt numbers them (0x7f TT NNNN, one type byte a class). Colours
// and ids are in ordinal order of their names; the colour 0x7f050009 (black) and the style
// 0x7f0e0006 (DialogAnimation) keep the numbers that TabFragment4.cs was given them by.
namespace MisaTec
{
	public partial class Resource
	{
		public class Animation
		{
			// aapt resource value: 0x7f010000
			public const int menu_fab_show = 2130771968;
		}

		public class Color
		{
			// aapt resource value: 0x7f050000
			public const int BackGroundMenu = 2131034112;

			// aapt resource value: 0x7f050001
			public const int BackGroundMenuDark = 2131034113;

			// aapt resource value: 0x7f050002
			public const int ButtonColor = 2131034114;

			// aapt resource value: 0x7f050003
			public const int DarkWhite = 2131034115;

			// aapt resource value: 0x7f050004
			public const int LightWhite = 2131034116;

			// aapt resource value: 0x7f050005
			public const int MediumWhite = 2131034117;

			// aapt resource value: 0x7f050006
			public const int MenuText = 2131034118;

			// aapt resource value: 0x7f050007
			public const int SelectedColor = 2131034119;

			// aapt resource value: 0x7f050008
			public const int TextColorDarkGreen_f = 2131034120;

			// aapt resource value: 0x7f050009
			public const int black = 2131034121;

			// aapt resource value: 0x7f05000a
			public const int blue = 2131034122;

			// aapt resource value: 0x7f05000b
			public const int colorAccent = 2131034123;

			// aapt resource value: 0x7f05000c
			public const int colorDarkGreen = 2131034124;

			// aapt resource value: 0x7f05000d
			public const int colorGray = 2131034125;

			// aapt resource value: 0x7f05000e
			public const int colorGrayBlue = 2131034126;

			// aapt resource value: 0x7f05000f
			public const int colorLightGray = 2131034127;

			// aapt resource value: 0x7f050010
			public const int colorLightRed = 2131034128;

			// aapt resource value: 0x7f050011
			public const int colorPrimary = 2131034129;

			// aapt resource value: 0x7f050012
			public const int colorWhiteBlue = 2131034130;

			// aapt resource value: 0x7f050013
			public const int darkblue = 2131034131;

			// aapt resource value: 0x7f050014
			public const int graphstroke = 2131034132;

			// aapt resource value: 0x7f050015
			public const int grey = 2131034133;

			// aapt resource value: 0x7f050016
			public const int grey_dark = 2131034134;

			// aapt resource value: 0x7f050017
			public const int lightblue = 2131034135;

			// aapt resource value: 0x7f050018
			public const int lightgrey = 2131034136;

			// aapt resource value: 0x7f050019
			public const int splash_background = 2131034137;

			// aapt resource value: 0x7f05001a
			public const int textColorDarkGreen = 2131034138;

			// aapt resource value: 0x7f05001b
			public const int textColorGray = 2131034139;

			// aapt resource value: 0x7f05001c
			public const int textColorLightGray = 2131034140;

			// aapt resource value: 0x7f05001d
			public const int transparent = 2131034141;

			// aapt resource value: 0x7f05001e
			public const int white = 2131034142;

			// aapt resource value: 0x7f05001f
			public const int yellow = 2131034143;
		}

		public partial class Drawable
		{
			// aapt resource value: 0x7f0700c4
			public const int a0 = 2131165380;

			// aapt resource value: 0x7f0700c5
			public const int a1 = 2131165381;

			// aapt resource value: 0x7f0700c6
			public const int a2 = 2131165382;

			// aapt resource value: 0x7f0700c7
			public const int a3 = 2131165383;

			// aapt resource value: 0x7f0700c8
			public const int a4 = 2131165384;

			// aapt resource value: 0x7f0700c9
			public const int a5 = 2131165385;

			// aapt resource value: 0x7f0700ca
			public const int a6 = 2131165386;

			// aapt resource value: 0x7f0700cb
			public const int a7 = 2131165387;

			// aapt resource value: 0x7f0700cc
			public const int a8 = 2131165388;

			// aapt resource value: 0x7f0700cd
			public const int a9 = 2131165389;

			// aapt resource value: 0x7f0700ce
			public const int seekbar_shape = 2131165390;
		}

		public class Id
		{
			// aapt resource value: 0x7f080000

			// aapt resource value: 0x7f080001

			// aapt resource value: 0x7f080002

			// aapt resource value: 0x7f080003

			// aapt resource value: 0x7f080004

			// aapt resource value: 0x7f080005

			// aapt resource value: 0x7f080006

			// aapt resource value: 0x7f080007

			// aapt resource value: 0x7f080008

			// aapt resource value: 0x7f080009

			// aapt resource value: 0x7f08000a

			// aapt resource value: 0x7f08000b

			// aapt resource value: 0x7f08000c

			// aapt resource value: 0x7f08000d

			// aapt resource value: 0x7f08000e

			// aapt resource value: 0x7f08000f

			// aapt resource value: 0x7f080010

			// aapt resource value: 0x7f080011

			// aapt resource value: 0x7f080012

			// aapt resource value: 0x7f080013

			// aapt resource value: 0x7f080014

			// aapt resource value: 0x7f080015

			// aapt resource value: 0x7f080016

			// aapt resource value: 0x7f080017

			// aapt resource value: 0x7f080018

			// aapt resource value: 0x7f080019

			// aapt resource value: 0x7f08001a

			// aapt resource value: 0x7f08001b

			// aapt resource value: 0x7f08001c

			// aapt resource value: 0x7f08001d
			public const int ListViewFragment_ListView = 2131230749;

			// aapt resource value: 0x7f08001e

			// aapt resource value: 0x7f08001f

			// aapt resource value: 0x7f080020

			// aapt resource value: 0x7f080021

			// aapt resource value: 0x7f080022

			// aapt resource value: 0x7f080023

			// aapt resource value: 0x7f080024

			// aapt resource value: 0x7f080025

			// aapt resource value: 0x7f080026

			// aapt resource value: 0x7f080027

			// aapt resource value: 0x7f080028

			// aapt resource value: 0x7f080029

			// aapt resource value: 0x7f08002a

			// aapt resource value: 0x7f08002b

			// aapt resource value: 0x7f08002c

			// aapt resource value: 0x7f08002d

			// aapt resource value: 0x7f08002e

			// aapt resource value: 0x7f08002f

			// aapt resource value: 0x7f080030

			// aapt resource value: 0x7f080031

			// aapt resource value: 0x7f080032
			public const int action_costs = 2131230770;

			// aapt resource value: 0x7f080033
			public const int action_income_expenses_buy = 2131230771;

			// aapt resource value: 0x7f080034
			public const int action_income_expenses_rent = 2131230772;

			// aapt resource value: 0x7f080035
			public const int action_nothing = 2131230773;

			// aapt resource value: 0x7f080036
			public const int action_save_results = 2131230774;

			// aapt resource value: 0x7f080037
			public const int action_tax = 2131230775;

			// aapt resource value: 0x7f080038
			public const int action_wealth = 2131230776;

			// aapt resource value: 0x7f080039
			public const int bt_Activate = 2131230777;

			// aapt resource value: 0x7f08003a
			public const int bt_NO = 2131230778;

			// aapt resource value: 0x7f08003b
			public const int bt_ProIDKey = 2131230779;

			// aapt resource value: 0x7f08003c
			public const int bt_YES = 2131230780;

			// aapt resource value: 0x7f08003d
			public const int change = 2131230781;

			// aapt resource value: 0x7f08003e
			public const int et1 = 2131230782;

			// aapt resource value: 0x7f08003f
			public const int et_ActivationKey = 2131230783;

			// aapt resource value: 0x7f080040
			public const int exit = 2131230784;

			// aapt resource value: 0x7f080041
			public const int fab_help = 2131230785;

			// aapt resource value: 0x7f080042
			public const int fab_menu = 2131230786;

			// aapt resource value: 0x7f080043
			public const int fab_print = 2131230787;

			// aapt resource value: 0x7f080044
			public const int graphic = 2131230788;

			// aapt resource value: 0x7f080045
			public const int helpme = 2131230789;

			// aapt resource value: 0x7f080046
			public const int helpstep1 = 2131230790;

			// aapt resource value: 0x7f080047
			public const int helpstep2 = 2131230791;

			// aapt resource value: 0x7f080048
			public const int helpstep3 = 2131230792;

			// aapt resource value: 0x7f080049
			public const int helpstep4 = 2131230793;

			// aapt resource value: 0x7f08004a
			public const int helpstep5 = 2131230794;

			// aapt resource value: 0x7f08004b
			public const int imageView1 = 2131230795;

			// aapt resource value: 0x7f08004c

			// aapt resource value: 0x7f08004d

			// aapt resource value: 0x7f08004e
			public const int report = 2131230798;

			// aapt resource value: 0x7f08004f
			public const int sb1 = 2131230799;

			// aapt resource value: 0x7f080050
			public const int scrollViewLayout = 2131230800;

			// aapt resource value: 0x7f080051
			public const int separatorLine2 = 2131230801;

			// aapt resource value: 0x7f080052
			public const int table = 2131230802;

			// aapt resource value: 0x7f080053
			public const int tableRow = 2131230803;

			// aapt resource value: 0x7f080054
			public const int tablerowChild1Birthday = 2131230804;

			// aapt resource value: 0x7f080055
			public const int tablerowChild2Birthday = 2131230805;

			// aapt resource value: 0x7f080056
			public const int tablerowChild3Birthday = 2131230806;

			// aapt resource value: 0x7f080057
			public const int tablerowChild4Birthday = 2131230807;

			// aapt resource value: 0x7f080058
			public const int tablerowNumberOfChildren = 2131230808;

			// aapt resource value: 0x7f080059
			public const int tablerowPartnerBirthday = 2131230809;

			// aapt resource value: 0x7f08005a
			public const int tablerowPartnerGender = 2131230810;

			// aapt resource value: 0x7f08005b
			public const int tabs = 2131230811;

			// aapt resource value: 0x7f08005c
			public const int textSignEntry = 2131230812;

			// aapt resource value: 0x7f08005d
			public const int textValueEntry = 2131230813;

			// aapt resource value: 0x7f08005e
			public const int textView1 = 2131230814;

			// aapt resource value: 0x7f08005f
			public const int textView2 = 2131230815;

			// aapt resource value: 0x7f080060
			public const int textView3 = 2131230816;

			// aapt resource value: 0x7f080061
			public const int textView4 = 2131230817;

			// aapt resource value: 0x7f080062
			public const int textViewHeader = 2131230818;

			// aapt resource value: 0x7f080063
			public const int toolbar = 2131230819;

			// aapt resource value: 0x7f080064
			public const int toolbar_title = 2131230820;

			// aapt resource value: 0x7f080065
			public const int tr5_4 = 2131230821;

			// aapt resource value: 0x7f080066
			public const int tr6_1 = 2131230822;

			// aapt resource value: 0x7f080067
			public const int tr6_1x = 2131230823;

			// aapt resource value: 0x7f080068
			public const int tr6_2 = 2131230824;

			// aapt resource value: 0x7f080069
			public const int tr6_2x = 2131230825;

			// aapt resource value: 0x7f08006a
			public const int tr6_3 = 2131230826;

			// aapt resource value: 0x7f08006b
			public const int trCustomerPensionIncomeStartAge = 2131230827;

			// aapt resource value: 0x7f08006c
			public const int trCustomerStatePensionReductionYears = 2131230828;

			// aapt resource value: 0x7f08006d
			public const int trDesiredPensionAgeCustomer = 2131230829;

			// aapt resource value: 0x7f08006e
			public const int trDesiredPensionAgePartner = 2131230830;

			// aapt resource value: 0x7f08006f
			public const int trMortgageDuration = 2131230831;

			// aapt resource value: 0x7f080070
			public const int trMortgageFixedInterestRatePeriod = 2131230832;

			// aapt resource value: 0x7f080071
			public const int trMortgageInterestTaxDeductionYears = 2131230833;

			// aapt resource value: 0x7f080072
			public const int trPartnerPensionIncomeStartAge = 2131230834;

			// aapt resource value: 0x7f080073
			public const int trPartnerStatePensionReductionYears = 2131230835;

			// aapt resource value: 0x7f080074
			public const int tuCustomerPensionIncomeStartAgeChoise = 2131230836;

			// aapt resource value: 0x7f080075
			public const int tuCustomerStatePensionReductionYearsChoise = 2131230837;

			// aapt resource value: 0x7f080076
			public const int tuDesiredPensionAgeCustomerChoise = 2131230838;

			// aapt resource value: 0x7f080077
			public const int tuMortgageDurationChoise = 2131230839;

			// aapt resource value: 0x7f080078
			public const int tuMortgageFixedInterestRatePeriodChoise = 2131230840;

			// aapt resource value: 0x7f080079
			public const int tuMortgageInterestTaxDeductionYearsChoise = 2131230841;

			// aapt resource value: 0x7f08007a
			public const int tuPartnerPensionIncomeStartAgeChoise = 2131230842;

			// aapt resource value: 0x7f08007b
			public const int tuPartnerStatePensionReductionYearsChoise = 2131230843;

			// aapt resource value: 0x7f08007c
			public const int tv1 = 2131230844;

			// aapt resource value: 0x7f08007d
			public const int tvAnnualSavingAmount = 2131230845;

			// aapt resource value: 0x7f08007e
			public const int tvAnnualSavingAmountChoise = 2131230846;

			// aapt resource value: 0x7f08007f
			public const int tvChild1Birthday = 2131230847;

			// aapt resource value: 0x7f080080
			public const int tvChild1BirthdayChoise = 2131230848;

			// aapt resource value: 0x7f080081
			public const int tvChild2Birthday = 2131230849;

			// aapt resource value: 0x7f080082
			public const int tvChild2BirthdayChoise = 2131230850;

			// aapt resource value: 0x7f080083
			public const int tvChild3Birthday = 2131230851;

			// aapt resource value: 0x7f080084
			public const int tvChild3BirthdayChoise = 2131230852;

			// aapt resource value: 0x7f080085
			public const int tvChild4Birthday = 2131230853;

			// aapt resource value: 0x7f080086
			public const int tvChild4BirthdayChoise = 2131230854;

			// aapt resource value: 0x7f080087
			public const int tvCivilStatus = 2131230855;

			// aapt resource value: 0x7f080088
			public const int tvCivilStatusChoise = 2131230856;

			// aapt resource value: 0x7f080089
			public const int tvCurrentRentingCosts = 2131230857;

			// aapt resource value: 0x7f08008a
			public const int tvCurrentRentingCostsChoise = 2131230858;

			// aapt resource value: 0x7f08008b
			public const int tvCurrentRentingCostsIndexationRate = 2131230859;

			// aapt resource value: 0x7f08008c
			public const int tvCurrentRentingCostsIndexationRateChoise = 2131230860;

			// aapt resource value: 0x7f08008d
			public const int tvCustomerBirthday = 2131230861;

			// aapt resource value: 0x7f08008e
			public const int tvCustomerBirthdayChoise = 2131230862;

			// aapt resource value: 0x7f08008f
			public const int tvCustomerCurrentWorkIncome = 2131230863;

			// aapt resource value: 0x7f080090
			public const int tvCustomerCurrentWorkIncomeChoise = 2131230864;

			// aapt resource value: 0x7f080091
			public const int tvCustomerGender = 2131230865;

			// aapt resource value: 0x7f080092
			public const int tvCustomerGenderChoise = 2131230866;

			// aapt resource value: 0x7f080093
			public const int tvCustomerPensionIncome = 2131230867;

			// aapt resource value: 0x7f080094
			public const int tvCustomerPensionIncomeChoise = 2131230868;

			// aapt resource value: 0x7f080095
			public const int tvCustomerPensionIncomeIndexationRate = 2131230869;

			// aapt resource value: 0x7f080096
			public const int tvCustomerPensionIncomeIndexationRateChoise = 2131230870;

			// aapt resource value: 0x7f080097
			public const int tvCustomerPensionIncomeStartAge = 2131230871;

			// aapt resource value: 0x7f080098
			public const int tvCustomerStatePensionReductionYears = 2131230872;

			// aapt resource value: 0x7f080099
			public const int tvCustomerWorkIncomeIndexationRate = 2131230873;

			// aapt resource value: 0x7f08009a
			public const int tvCustomerWorkIncomeIndexationRateChoise = 2131230874;

			// aapt resource value: 0x7f08009b
			public const int tvDesiredPensionAgeCustomer = 2131230875;

			// aapt resource value: 0x7f08009c
			public const int tvInflationRate = 2131230876;

			// aapt resource value: 0x7f08009d
			public const int tvInflationRateChoise = 2131230877;

			// aapt resource value: 0x7f08009e
			public const int tvLivingCostIndexationRate = 2131230878;

			// aapt resource value: 0x7f08009f
			public const int tvLivingCostIndexationRateChoise = 2131230879;

			// aapt resource value: 0x7f0800a0
			public const int tvLivingCostReductionRate = 2131230880;

			// aapt resource value: 0x7f0800a1
			public const int tvLivingCostReductionRateChoise = 2131230881;

			// aapt resource value: 0x7f0800a2
			public const int tvMortgageDuration = 2131230882;

			// aapt resource value: 0x7f0800a3
			public const int tvMortgageFixedInterestRatePeriod = 2131230883;

			// aapt resource value: 0x7f0800a4
			public const int tvMortgageInterestRate = 2131230884;

			// aapt resource value: 0x7f0800a5
			public const int tvMortgageInterestRateChoise = 2131230885;

			// aapt resource value: 0x7f0800a6
			public const int tvMortgageInterestTaxDeductible = 2131230886;

			// aapt resource value: 0x7f0800a7
			public const int tvMortgageInterestTaxDeductibleChoise = 2131230887;

			// aapt resource value: 0x7f0800a8
			public const int tvMortgageInterestTaxDeductionYears = 2131230888;

			// aapt resource value: 0x7f0800a9
			public const int tvNumberOfChildren = 2131230889;

			// aapt resource value: 0x7f0800aa
			public const int tvNumberOfChildrenChoise = 2131230890;

			// aapt resource value: 0x7f0800ab
			public const int tvOwnResources = 2131230891;

			// aapt resource value: 0x7f0800ac
			public const int tvOwnResourcesChoise = 2131230892;

			// aapt resource value: 0x7f0800ad
			public const int tvPartnerBirthday = 2131230893;

			// aapt resource value: 0x7f0800ae
			public const int tvPartnerBirthdayChoise = 2131230894;

			// aapt resource value: 0x7f0800af
			public const int tvPartnerCurrentWorkIncome = 2131230895;

			// aapt resource value: 0x7f0800b0
			public const int tvPartnerCurrentWorkIncomeChoise = 2131230896;

			// aapt resource value: 0x7f0800b1
			public const int tvPartnerGender = 2131230897;

			// aapt resource value: 0x7f0800b2
			public const int tvPartnerGenderChoise = 2131230898;

			// aapt resource value: 0x7f0800b3
			public const int tvPartnerPensionIncome = 2131230899;

			// aapt resource value: 0x7f0800b4
			public const int tvPartnerPensionIncomeChoise = 2131230900;

			// aapt resource value: 0x7f0800b5
			public const int tvPartnerPensionIncomeIndexationRate = 2131230901;

			// aapt resource value: 0x7f0800b6
			public const int tvPartnerPensionIncomeIndexationRateChoise = 2131230902;

			// aapt resource value: 0x7f0800b7
			public const int tvPartnerPensionIncomeStartAge = 2131230903;

			// aapt resource value: 0x7f0800b8
			public const int tvPartnerStatePensionReductionYears = 2131230904;

			// aapt resource value: 0x7f0800b9
			public const int tvPartnerWorkIncomeIndexationRate = 2131230905;

			// aapt resource value: 0x7f0800ba
			public const int tvPartnerWorkIncomeIndexationRateChoise = 2131230906;

			// aapt resource value: 0x7f0800bb
			public const int tvRealEstateAdditionalCosts = 2131230907;

			// aapt resource value: 0x7f0800bc
			public const int tvRealEstateAdditionalCostsChoise = 2131230908;

			// aapt resource value: 0x7f0800bd
			public const int tvRealEstateAdditionalCostsIndexationRate = 2131230909;

			// aapt resource value: 0x7f0800be
			public const int tvRealEstateAdditionalCostsIndexationRateChoise = 2131230910;

			// aapt resource value: 0x7f0800bf
			public const int tvRealEstateIndexationRate = 2131230911;

			// aapt resource value: 0x7f0800c0
			public const int tvRealEstateIndexationRateChoise = 2131230912;

			// aapt resource value: 0x7f0800c1
			public const int tvRealEstatePurchaseCostRate = 2131230913;

			// aapt resource value: 0x7f0800c2
			public const int tvRealEstatePurchaseCostRateChoise = 2131230914;

			// aapt resource value: 0x7f0800c3
			public const int tvRealEstatePurchasePrice = 2131230915;

			// aapt resource value: 0x7f0800c4
			public const int tvRealEstatePurchasePriceChoise = 2131230916;

			// aapt resource value: 0x7f0800c5
			public const int tvSavingAccountBalance = 2131230917;

			// aapt resource value: 0x7f0800c6
			public const int tvSavingAccountBalanceChoise = 2131230918;

			// aapt resource value: 0x7f0800c7
			public const int tvSavingAccountInterestRate = 2131230919;

			// aapt resource value: 0x7f0800c8
			public const int tvSavingAccountInterestRateChoise = 2131230920;

			// aapt resource value: 0x7f0800c9
			public const int tv_Header = 2131230921;

			// aapt resource value: 0x7f0800ca
			public const int tv_Label1 = 2131230922;

			// aapt resource value: 0x7f0800cb
			public const int tv_Label2 = 2131230923;

			// aapt resource value: 0x7f0800cc
			public const int tv_Text1 = 2131230924;

			// aapt resource value: 0x7f0800cd
			public const int tv_Text2 = 2131230925;

			// aapt resource value: 0x7f0800ce
			public const int tv_Text3 = 2131230926;

			// aapt resource value: 0x7f0800cf
			public const int url = 2131230927;

			// aapt resource value: 0x7f0800d0
			public const int view7 = 2131230928;

			// aapt resource value: 0x7f0800d1
			public const int view8 = 2131230929;

			// aapt resource value: 0x7f0800d2
			public const int viewpager = 2131230930;

			// aapt resource value: 0x7f0800d3
			public const int vwPartner = 2131230931;
		}

		public partial class Layout
		{
			// aapt resource value: 0x7f0b0061
			public const int CustomDialog = 2131427425;

			// aapt resource value: 0x7f0b0062
			public const int EditTextFragment = 2131427426;

			// aapt resource value: 0x7f0b0063
			public const int ListViewFragment = 2131427427;

			// aapt resource value: 0x7f0b0064
			public const int MainActivity = 2131427428;

			// aapt resource value: 0x7f0b0065
			public const int ScrollViewResults = 2131427429;

			// aapt resource value: 0x7f0b0066
			public const int SliderFragment = 2131427430;

			// aapt resource value: 0x7f0b0067
			public const int frag3 = 2131427431;

			// aapt resource value: 0x7f0b0068
			public const int simple_textview_user_control = 2131427432;

			// aapt resource value: 0x7f0b0069
			public const int tab_fragment_4 = 2131427433;

			// aapt resource value: 0x7f0b006a
			public const int tab_fragment_pageWoonsituatie = 2131427434;

			// aapt resource value: 0x7f0b006b
			public const int tab_fragment_structure1 = 2131427435;
		}

		public partial class Menu
		{
			// aapt resource value: 0x7f0c0002
			public const int main = 2131492866;

			// aapt resource value: 0x7f0c0003
			public const int photo_popup = 2131492867;
		}

		public partial class String
		{
			// aapt resource value: 0x7f0d009d
			public const int TitlePurchasePrice = 2131558557;

			// aapt resource value: 0x7f0d009e
			public const int app_name_for_user = 2131558558;
		}

		public class Style
		{
			// aapt resource value: 0x7f0e0000
			public const int AlertDialogCustom = 2131623936;

			// aapt resource value: 0x7f0e0001
			public const int MyCustomDialog = 2131623937;

			// aapt resource value: 0x7f0e0006
			public const int DialogAnimation = 2131623942;
		}
	}
}
