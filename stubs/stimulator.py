#!/usr/bin/env python3
# Stand-in for the stimulation board on the serial port (PeldeTorProgram.HardwareCommunication.cs / .StimulationAndElectrodePaths.cs /
# .IncomingDataAndTxtfilePlayback.cs).
# Opens a pseudo-terminal, links it where Mono's SerialPort.GetPortNames() lists it (/dev/ttyUSB<N>),
# answers the program's handshake and commands as a board would, and logs every frame it receives.
#   board (default):  <ping> -> <pong,PNO:..,...>  <stop> -> <stopped>  <rate N> -> <rate N>
#   --legacy board:   4B 00 00 00 00 handshake and every A0..BF frame -> status byte <S>
#                     (S = 0x80 | 0x20 connected | 0x10 stimulating)
# Frames A0..BF: bit 0x10 stimulation on, bits 0x08/0x04/0x02/0x01 electrodes 1-4 included, then four magnitudes.
# Run as root: python3 stubs/stimulator.py [--link /dev/ttyUSB0] [--log FILE] [--legacy]; the program's mono needs
# LD_PRELOAD=libptyserial.so (stubs/ptyserial.c, built beside the exe) to open a pseudo-terminal as a serial port.
import argparse, os, signal, sys, time, tty

p = argparse.ArgumentParser(description='Stand-in stimulation board on a pseudo-terminal')
p.add_argument('--link', default='/dev/ttyUSB0', help='port name the program will see')
p.add_argument('--log', help='log file (default: stdout)')
p.add_argument('--legacy', action='store_true', help='older board: binary handshake and status bytes')
p.add_argument('--pong', choices=['full', 'plain', 'dc'], default='full', help='reply to <ping>')
p.add_argument('--pno', default='PN-0001')
p.add_argument('--seq', default='1')
p.add_argument('--hardware', default='1.0')
p.add_argument('--name', default='stand-in')
p.add_argument('--board', default='1')
p.add_argument('--firmware', default='1.0.0')
p.add_argument('--multistim', default='Enabled')
p.add_argument('--american', default='No')
p.add_argument('--electrodes', default='1,1,1,1', help='E1..E4: 0 disconnected, 1 connected, 2 grounded')
a = p.parse_args()

log = open(a.log, 'a', buffering=1) if a.log else sys.stdout
stimulating = False


def note(text):
    log.write('%s.%03d %s\n' % (time.strftime('%H:%M:%S'), time.time() % 1 * 1000, text))
    log.flush()


def reply(master, payload):
    os.write(master, b'<' + payload + b'>')
    return payload.decode('latin-1') if payload[0] < 0x80 else 'status %02x' % payload[0]


def text(master, msg):
    global stimulating
    cmd = msg.strip()
    if a.legacy:
        return None
    if cmd == 'ping':
        if a.pong != 'full':
            return reply(master, b'pong' if a.pong == 'plain' else b'pong dc')
        e = a.electrodes.split(',')
        fields = ['pong', 'PNO:' + a.pno, 'Seq Num:' + a.seq, 'Hardware:' + a.hardware, 'Internal name:' + a.name,
                  'Board Num:' + a.board, 'Firmware:' + a.firmware, 'Multistim:' + a.multistim,
                  'American Produced:' + a.american] + ['E%d:%s' % (i + 1, v) for i, v in enumerate(e)]
        return reply(master, ','.join(fields).encode('latin-1'))
    if cmd == 'stop':
        stimulating = False
        return reply(master, b'stopped')
    if cmd.startswith('rate'):
        n = cmd[4:].strip()
        return reply(master, ('rate ' + n).encode() if n.isdigit() and int(n) > 0 else b'invalid parm range')
    return None


def frame(master, f):
    global stimulating
    if f[0] == 0x4B:
        desc = 'handshake'
    else:
        stimulating = bool(f[0] & 0x10)
        desc = 'stim=%s e1=%d e2=%d e3=%d e4=%d mag=%d,%d,%d,%d' % (
            'on' if stimulating else 'off', f[0] >> 3 & 1, f[0] >> 2 & 1, f[0] >> 1 & 1, f[0] & 1, *f[1:])
    answer = reply(master, bytes([0x80 | 0x20 | (0x10 if stimulating else 0)])) if a.legacy else None
    return desc, answer


def parse(master, buf):
    while buf:
        if buf[0] == 0x3C:  # '<' text command up to '>'
            end = buf.find(b'>')
            if end < 0:
                return
            msg = buf[1:end].decode('latin-1')
            del buf[:end + 1]
            note('text <%s> -> %s' % (msg, text(master, msg) or '(no reply)'))
        elif buf[0] == 0x4B or buf[0] & 0xE0 == 0xA0:  # five-byte binary frame
            if len(buf) < 5:
                return
            f = bytes(buf[:5])
            del buf[:5]
            desc, answer = frame(master, f)
            note('frame %s %s -> %s' % (f.hex(' '), desc, answer or '(no reply)'))
        else:  # line endings between commands
            del buf[:1]


def main():
    master, slave = os.openpty()
    tty.setraw(slave)  # the slave stays open here too, so the board survives the program closing the port
    if os.path.islink(a.link):
        os.unlink(a.link)
    os.symlink(os.ttyname(slave), a.link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    note('board on %s (%s)%s' % (a.link, os.ttyname(slave), ' legacy' if a.legacy else ''))
    buf = bytearray()
    try:
        while True:
            buf += os.read(master, 4096)
            parse(master, buf)
    except KeyboardInterrupt:
        pass
    finally:
        os.unlink(a.link)


main()
