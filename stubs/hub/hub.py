#!/usr/bin/env python3
"""
Stands in for the mixer sensor hub, the device that the monitor talks to over a serial port; it is
not part of the monitor. It opens a pseudo-terminal, links it under a port name that Mono's
SerialPort.GetPortNames lists (/dev/ttyUSB90 unless --link names another), and speaks the hub's
framed protocol on both links (Zaltazo and IMix) as the monitor's Enet3_Manager and
Commands_Builder imply it. It answers read version, keeps the settings it is given, gives them back,
returns to its defaults and answers debug mode; reset gets no reply (the hub restarts: debug mode
ends and its sensor links again).
Once a monitor has read its version it sends events by itself from a simulated mixer that turns
left, stops, turns right and stops again, and, in debug mode, accelerometer samples (option 0) or
mixer debug reports (option 1) computed from that mixer's turning. Asked for fixed accelerometer
data, it sends a fixed sample, the sensor lying still, in place of the computed ones.

Usage: python3 stubs/hub/hub.py [--link /dev/ttyUSB90] [--no-sensor] [--battery MV]
Mono opens the port only with pty_modem_lines.so preloaded (see that file).
"""
import argparse
import math
import os
import pty
import select
import signal
import sys
import termios
import time
import tty

FRAME_START, FRAME_END, ESCAPE = 0x3C, 0x3E, 16
ZALTAZO_HEADER, IMIX_HEADER = (ord(','), 242), (ord('0'), 3)
ACK, NCK = bytes([FRAME_START, 0xFF, 0xFF, 0xFF, FRAME_END]), bytes([FRAME_START, 0, 0, 0, FRAME_END])
SOFTWARE_VERSION, HARDWARE_VERSION = (1, 2), (1, 0)
SENSOR_MAC = "C4:7F:51:0A:3B:12"
LOW_BATTERY_MV = 3400

# The mixer's cycle: mixer state (0 stopped, 1 left, 2 right), seconds, event type that starts it
MIXER_CYCLE = ((1, 6.0, 23), (0, 3.0, 25), (2, 6.0, 24), (0, 3.0, 25))
MONITOR_ACK_SECONDS = 2.0  # a monitor that acknowledges no frame for this long has left the port
MIXER_RPM = 30
ACCELEROMETER_SAMPLE_SECONDS = 0.04
GRAVITY_MG = 1000
FIXED_ACCELEROMETER_SAMPLE = (0, 0, GRAVITY_MG)


def default_settings():
    # The same defaults as the monitor's Global_Settings_Object
    return [1000, 1, 56, 1, "00:00:00:00:00:00", 1000, 1, 0, 60, 300, 0x03050204, 0x05030402]


def escape(body):
    out = bytearray()
    for b in body:
        if b == FRAME_START:
            out += bytes([ESCAPE, 1])
        elif b == FRAME_END:
            out += bytes([ESCAPE, 2])
        elif b == ESCAPE:
            out += bytes([ESCAPE, ESCAPE])
        else:
            out.append(b)
    return out


class Frame_Reader:
    """Collects the bodies of the frames the monitor sends, checksum checked and removed."""

    def __init__(self):
        self.body = None
        self.escaped = False

    def feed(self, data):
        bodies = []
        for b in data:
            if b == FRAME_START:
                self.body, self.escaped = bytearray(), False
            elif self.body is None:
                continue
            elif b == FRAME_END:
                body, self.body = self.body, None
                if len(body) > 2:
                    summed = body[1:-1] if body[0] == 0xFF else body[:-1]
                    if sum(summed) & 0xFF == body[-1]:
                        bodies.append(bytes(body[:-1]))
            elif self.escaped:
                self.escaped = False
                if b in (1, 2, ESCAPE):
                    self.body.append({1: FRAME_START, 2: FRAME_END, ESCAPE: ESCAPE}[b])
                else:
                    self.body = None
            elif b == ESCAPE:
                self.escaped = True
            else:
                self.body.append(b)
        return bodies


class Hub:
    def __init__(self, port_fd, device_fd, has_sensor, battery_mv):
        self.port_fd, self.device_fd = port_fd, device_fd
        self.reader = Frame_Reader()
        self.has_sensor = has_sensor
        self.battery_mv = battery_mv
        self.settings = default_settings()
        self.header = IMIX_HEADER
        self.start = time.monotonic()
        self.monitor_seen = False
        self.unacknowledged_since = None
        self.debug_until = 0.0
        self.debug_option = 0
        self.fixed_data = False
        self.reference_number = 0
        self.sensor_reconnect_at = None
        # The simulated mixer
        self.phase, self.phase_start = 0, self.start
        self.angle, self.rotations, self.half_turns = 0.0, 0, 0
        self.last_step = self.start
        self.next_sample = self.start
        self.next_periodic = self.next_keep_alive = self.start

    # ---------------------------------------------------------------- sending
    def write(self, data):
        try:
            os.write(self.port_fd, data)
        except BlockingIOError:
            pass  # nobody reads the port: the frame is lost, as on a wire

    def send(self, text):
        if self.header == ZALTAZO_HEADER:
            text = str(self.settings[2]) + "," + text  # the field the monitor drops on this link
        body = bytes([0, self.header[0], self.header[1], 0, 0]) + text.encode("ascii")
        if self.unacknowledged_since is None:
            self.unacknowledged_since = time.monotonic()
        self.write(bytes([FRAME_START]) + escape(body + bytes([sum(body) & 0xFF])) + bytes([FRAME_END]))

    def device_ms(self, now):
        return int((now - self.start) * 1000)

    def send_mixer_event(self, event_type, *values):
        self.send(",".join(["22", str(event_type), SENSOR_MAC] + [str(v) for v in values]))

    # ---------------------------------------------------------------- commands
    def receive(self, data, now):
        for body in self.reader.feed(data):
            self.unacknowledged_since = None
            if len(body) < 4 or (body[1], body[2]) not in (ZALTAZO_HEADER, IMIX_HEADER):
                continue  # the monitor's ACK or NCK, or no command
            self.header = (body[1], body[2])
            fields = body[4:].decode("ascii", "replace").split(",")
            if len(fields) >= 2 and fields[0] in ("0", str(self.settings[2])):
                self.command(fields[1], fields[2:], now)

    def command(self, command, values, now):
        if command == "1":
            self.send("10,%d,%d,%d,%d" % (SOFTWARE_VERSION + HARDWARE_VERSION))
            if not self.monitor_seen:
                self.monitor_seen = True
                self.next_periodic, self.next_keep_alive = self.periodic_times(now)
            if self.has_sensor:
                self.send("20," + SENSOR_MAC)
        elif command == "2":
            self.send("11," + ",".join(str(v) for v in self.settings))
        elif command == "3":
            settings = self.parse_settings(values)
            if settings is None:
                self.write(NCK)
                return
            self.settings = settings
            self.write(ACK)
            self.next_periodic, self.next_keep_alive = self.periodic_times(now)
            self.send_mixer_event(30 if self.has_sensor else 31)
        elif command == "4":
            self.settings = default_settings()
            self.write(ACK)
        elif command == "5" and len(values) >= 2:
            if not self.has_sensor:
                self.send("12,0")
                return
            self.send("12,1")
            self.debug_until = now + int(values[0])
            self.debug_option = int(values[1])
            self.fixed_data = len(values) > 2 and values[2] == "1"
            self.next_sample = now
            if int(values[0]) > 0:
                self.send_mixer_event(32)
        elif command == "6":
            # The hub restarts: debug mode ends and the sensor links again a second later
            self.debug_until = 0.0
            if self.has_sensor:
                self.send("21," + SENSOR_MAC)
                self.sensor_reconnect_at = now + 1.0

    def parse_settings(self, values):
        if len(values) < 12:
            return None
        try:
            mac = values[4].split(":")
            if len(mac) != 6 or any(not 0 <= int(b, 16) <= 255 for b in mac):
                return None
            settings = [int(v) for v in values[:4]] + [values[4].upper()] + [int(v) for v in values[5:12]]
        except ValueError:
            return None
        return settings

    def periodic_times(self, now):
        periodic, keep_alive = self.settings[8], self.settings[9]
        return (now + periodic if periodic else math.inf, now + keep_alive if keep_alive else math.inf)

    # ---------------------------------------------------------------- the mixer
    def mixer_state(self):
        return MIXER_CYCLE[self.phase][0]

    def run(self, now):
        if self.unacknowledged_since is not None and now - self.unacknowledged_since > MONITOR_ACK_SECONDS:
            # The monitor has left: what it did not read is dropped, as it would be on a wire
            self.unacknowledged_since, self.monitor_seen, self.debug_until = None, False, 0.0
            termios.tcflush(self.device_fd, termios.TCIFLUSH)
        if self.sensor_reconnect_at is not None and now >= self.sensor_reconnect_at:
            self.sensor_reconnect_at = None
            self.send("20," + SENSOR_MAC)

        # Turn the drum
        state = self.mixer_state()
        if state:
            step = 2 * math.pi * MIXER_RPM / 60 * (now - self.last_step)
            half_turns = int((self.angle + step) // math.pi) - int(self.angle // math.pi)
            self.angle += step
            self.rotations = int(self.angle // (2 * math.pi))
            for _ in range(half_turns):
                self.half_turn(now, state)
        self.last_step = now

        if not self.has_sensor or not self.monitor_seen:
            return
        if now - self.phase_start >= MIXER_CYCLE[self.phase][1]:
            self.phase, self.phase_start = (self.phase + 1) % len(MIXER_CYCLE), now
            self.send_mixer_event(MIXER_CYCLE[self.phase][2])
        if now >= self.next_periodic:
            self.next_periodic = now + self.settings[8]
            self.send_mixer_event(26, self.mixer_state(), MIXER_RPM if self.mixer_state() else 0, self.rotations,
                                  self.battery_mv)
        if now >= self.next_keep_alive:
            self.next_keep_alive = now + self.settings[9]
            self.send_mixer_event(29 if self.battery_mv < LOW_BATTERY_MV else 28, self.battery_mv)
        if now < self.debug_until and self.debug_option == 0 and now >= self.next_sample:
            self.next_sample += ACCELEROMETER_SAMPLE_SECONDS
            # Gravity turns around the drum's axis with it; the axis itself is tilted
            direction = -1 if self.mixer_state() == 2 else 1
            x = round(GRAVITY_MG * math.cos(self.angle))
            y = round(direction * GRAVITY_MG * math.sin(self.angle))
            z = GRAVITY_MG // 4
            if self.fixed_data:
                x, y, z = FIXED_ACCELEROMETER_SAMPLE
            self.reference_number += 1
            self.send_mixer_event(33, self.reference_number, self.device_ms(now), x, y, z)

    def half_turn(self, now, state):
        self.half_turns += 1
        if not self.has_sensor or now >= self.debug_until or self.debug_option != 1:
            return
        # Gravity passes the top of X on one half turn and its bottom on the next
        interrupt = 0x02 if self.half_turns % 2 else 0x01
        half_turn_ms = int(30000 / MIXER_RPM)
        self.reference_number += 1
        self.send_mixer_event(27, self.reference_number, self.device_ms(now), interrupt, state, MIXER_RPM,
                              self.rotations, GRAVITY_MG, -GRAVITY_MG,
                              int(half_turn_ms / 1000 / ACCELEROMETER_SAMPLE_SECONDS), half_turn_ms, 0)


def main():
    parser = argparse.ArgumentParser(description="Stands in for the mixer sensor hub on a serial port.")
    parser.add_argument("--link", default="/dev/ttyUSB90", help="the port name to link the pseudo-terminal under")
    parser.add_argument("--no-sensor", action="store_true", help="no sensor is connected to the hub")
    parser.add_argument("--battery", type=int, default=3900, help="the sensor's battery, in mV")
    args = parser.parse_args()

    port_fd, device_fd = pty.openpty()
    tty.setraw(device_fd)
    os.set_blocking(port_fd, False)
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(device_fd), args.link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print("hub on " + args.link, flush=True)

    hub = Hub(port_fd, device_fd, not args.no_sensor, args.battery)
    try:
        while True:
            readable, _, _ = select.select([port_fd], [], [], 0.01)
            now = time.monotonic()
            if readable:
                hub.receive(os.read(port_fd, 4096), now)
            hub.run(now)
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(args.link)


if __name__ == "__main__":
    main()
