// Stand-in for the receiver's native driver library (a device): INTERIM copies of entry points that
// stubs/native/rtk.cpp (branch feature/rtklinks) owns, so that the RTK survey of this branch runs
// on its own: the capability lists (all types supported), the link parameters and their settings
// views, the controller internet link's communicator. They are weak, so rtk.cpp's definitions take
// their place; drop this file when that branch is merged.
#include "core.hpp"

#define WEAK extern "C" __attribute__((visibility("default"), weak))

static Obj* all_of(const char* kind, int count) {
    Obj* vector = fresh(kind);
    for (int n = 0; n < count; n++) vector->ints.push_back(n);
    return vector;
}

WEAK void* ISsiRTKSurveyProxy_listSupportedLinkParameterTypes(void*) { return all_of("LinkParameterTypeVector", 11); }
WEAK void* ISsiRTKSurveyProxy_listSupportedCorrectionDataSourceTypes(void*, int) { return all_of("CorrectionDataSourceTypeVector", 17); }
WEAK void* ISsiRTKSurveyProxy_listSupportedRTKFeatureTypes(void*, int) { return all_of("RTKFeatureTypeVector", 3); }

WEAK void* ISsiRTKSurveyProxy_createLinkParameter(void* self, int type) {
    Obj* link = with_sensor(fresh("LinkParameter"), sensor_of(self));
    link->i["type"] = type;
    return link;
}

#define LINK_VIEW(name, number) WEAK void* name(void* self) { Obj* o = static_cast<Obj*>(self); return o && o->i["type"] == number ? o : nullptr; }
LINK_VIEW(ILinkParameterProxy_getLinkParameterInternalInternetSettings, 0)
LINK_VIEW(ILinkParameterProxy_getLinkParameterControllerInternetSettings, 1)
LINK_VIEW(ILinkParameterProxy_getLinkParameterInternalModemSettings, 2)
LINK_VIEW(ILinkParameterProxy_getLinkParameterBluetoothModemSettings, 3)
LINK_VIEW(ILinkParameterProxy_getLinkParameterInternalRadioSettings, 4)
LINK_VIEW(ILinkParameterProxy_getLinkParameterExternalRadioSettings, 5)
LINK_VIEW(ILinkParameterProxy_getLinkParameterInternalBluetoothSettings, 6)
LINK_VIEW(ILinkParameterProxy_getLinkParameterRTXSatelliteSettings, 7)
LINK_VIEW(ILinkParameterProxy_getLinkParameterSatelliteSettings, 8)
LINK_VIEW(ILinkParameterProxy_getLinkParameterExternalCorrectionDataSettings, 9)
LINK_VIEW(ILinkParameterProxy_getLinkParameterControllerRadioSettings, 10)

WEAK void CSharp_ILinkParameterControllerInternetSettingsProxy_setCommunicator(void*, void*) {}
