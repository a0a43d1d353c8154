/*
 * Names the tectonic plates the native side reports as 57 enum members, numbered from 0 in
 * declaration order, so each member's integer is its position in the list.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of TectonicPlate
    /// </summary>
    public enum TectonicPlateProxy
    {
        /// <summary>
        /// Native tectonic plates; values follow declaration order.
        /// </summary>
        TectonicPlate_AegeanSea, TectonicPlate_Altiplano, TectonicPlate_Amur, TectonicPlate_Anatolia, TectonicPlate_Antarctica,
        /// <summary>
        /// Arabia opens this line at 5, after the five plates above it.
        /// </summary>
        TectonicPlate_Arabia, TectonicPlate_Australia, TectonicPlate_BalmoralReef, TectonicPlate_BandaSea,
        TectonicPlate_BirdsHead, TectonicPlate_Burma, TectonicPlate_Capricorn, TectonicPlate_Caribbean, TectonicPlate_Caroline,
        TectonicPlate_Cocos, TectonicPlate_ConwayReef, TectonicPlate_Easter, TectonicPlate_Eurasia, TectonicPlate_Futuna,
        TectonicPlate_Galapagos, TectonicPlate_India, TectonicPlate_JuanDeFuca, TectonicPlate_JuanFernandez,
        /// <summary>
        /// Kermadec is 23; each later member counts on from here.
        /// </summary>
        TectonicPlate_Kermadec, TectonicPlate_Lwandle, TectonicPlate_Macquarie, TectonicPlate_Manus, TectonicPlate_Maoke,
        TectonicPlate_Mariana, TectonicPlate_MoluccaSea, TectonicPlate_Nazca, TectonicPlate_NewHebrides, TectonicPlate_Niuafoou,
        TectonicPlate_NorthAmerica, TectonicPlate_NorthAndes, TectonicPlate_NorthBismarck, TectonicPlate_Nubian,
        /// <summary>
        /// Pacific is 39.
        /// </summary>
        TectonicPlate_Okhotsk, TectonicPlate_Okinawa, TectonicPlate_Pacific, TectonicPlate_Panama, TectonicPlate_PhilippineSea,
        TectonicPlate_Rivera, TectonicPlate_Sandwich, TectonicPlate_Scotia, TectonicPlate_Shetland, TectonicPlate_SolomonSea,
        TectonicPlate_Somalia, TectonicPlate_SouthAmerica, TectonicPlate_SouthBismarck, TectonicPlate_Sunda, TectonicPlate_Sur,
        /// <summary>
        /// Unknown is 54 and not 0, so a zero or default value reads as AegeanSea. Adding a member
        /// anywhere shifts every later value, for example Yangtze from 56 to 57.
        /// </summary>
        TectonicPlate_Timor, TectonicPlate_Tonga, TectonicPlate_Unknown, TectonicPlate_Woodlark, TectonicPlate_Yangtze,
    }

}
