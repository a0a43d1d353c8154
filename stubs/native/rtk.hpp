// Stand-in for the receiver's native driver library (a device): what the RTK survey's correction
// sources use of the links (rtk.cpp). A link reaches the network only through the host's
// communicator that it was given (controller internet and controller radio links).
#pragma once
#include "core.hpp"

// Connects the link's communicator to host:port (a communicator without a connect call, the
// controller radio's, is always connected) and remembers the server for reconnectLink. A failed
// connect reports the link lost to its link-error listeners.
bool link_connect(Obj* link, const std::string& host, int port);
// Send and receive through the link's communicator: the count of bytes, or -1 (receive: 0 when
// the server closed the connection). A failure while connected (i["connected"]) reports the link
// lost to its link-error listeners once.
int link_send(Obj* link, const char* data, int length);
int link_receive(Obj* link, char* buffer, int size);
// Closes the link's connection on purpose: no link-error report.
void link_disconnect(Obj* link);
// Reports the link lost (ConnectionLost) if it was connected.
void link_lost(Obj* link);
// The receiver's Bluetooth devices ([bluetooth-device] sections), in a container kept by owner;
// its getList is the container itself.
Obj* bluetooth_devices(Obj* owner);
