#!/usr/bin/env python3
"""Makes the stand-in disc: standin.bin (MODE2/2352, one ISO9660 data track) and standin.cue.

It holds our own bytes, not the game's:
- SCUS_943.09: a 0x800-byte executable header, then 0xEF000 bytes loaded at 0x800DD2D0. All zero but
  the words the start-up code reads: at 0x8016D978 the RAM top the stack is set from, and at
  0x8016D974 the stack size it keeps below that before the heap; and the four start-up handler
  entries at 0x800DD2D0 that __main calls, each pointing at __main itself (0x800EC3B8), which finds
  its run flag set and returns, so the stand-in registers no handlers of its own; and the WORDS
  below: the libraries' register pointers and routine tables, a jump table's entry and two virtual
  tables' routines that the start reads on its way into the game's state chain.
- DATA\\TEST.DAT: three sectors whose byte i is (i * 7 + i // 2048) & 0xFF, for the disc tests.
- DATA\\MOVIE.STR: two stream frames of two sectors; each sector starts with a 32-byte stream header
  (halfword +4 the sector's number in its frame, +6 the frame's sector count, word +8 the frame
  number), then 2016 bytes all equal to frame * 16 + sector + 1.
"""
import struct

LOAD, SIZE = 0x800DD2D0, 0xEF000

# The stand-in holds no code bytes (the code runs recompiled, and no code reads its own code as
# data), so the two routine tables whose place the data words name lie in the code range, at
# 0x80100000 (graphics, 64 bytes) and 0x80100040 (events, 28 bytes).
GPU_TABLE, ETC_TABLE = 0x80100000, 0x80100040
GP0, GP1, DMA2, DMA6, DPCR, DICR = 0x1F801810, 0x1F801814, 0x1F8010A0, 0x1F8010E0, 0x1F8010F0, 0x1F8010F4
# (address, words): the data words the start-up reads on its way, each worked out from the code that
# reads it.
WORDS = [
    # Graphics library: the register pointers its driver writes through (func_800E9488, func_800E94D8,
    # func_800E8C4C), the driver's routine table, and the terminator ClearOTag(R) links to.
    (0x8016BC70, [GP0, GP1, DMA2, DMA2 + 4, DMA2 + 8, DMA6, DMA6 + 4, DMA6 + 8, DPCR]),
    (0x8016BB98, [GPU_TABLE]),
    (GPU_TABLE + 16, [0x800E9444,       # +16 GP1 command out (SetDispMask, the display set-up)
                      0x800E9488]),     # +20 words A0 out to GP0, A1 of them (DrawPrim)
    (GPU_TABLE + 44, [0x800E8C4C]),     # +44 the ordering table's OTC DMA (ClearOTagR)
    (GPU_TABLE + 60, [0x800E9CBC]),     # +60 wait until the queue drains, A0 = 0 (DrawPrim)
    (0x8016BC5C, [0x00FFFFFF]),
    # Events library: the routine table ResetCallback's comments name (+8 Interrupt, +12 Reset,
    # +16 Stop, +24 Restart) and the register pointers the reset and its handlers use.
    (0x8016D8E8, [ETC_TABLE]),
    (ETC_TABLE + 8, [0x800EBBBC, 0x800EB8F8, 0x800EBD10, 0, 0x800EBDC0]),
    (0x8016D8EC, [0x1F801070, 0x1F801074, DPCR]),
    (0x8016D920, [0x1F801114, DICR]),
    # Movie library: the DMA 0/1 and MDEC register pointers DecDCTReset waits on.
    (0x80159670, [0x1F801080, 0x1F801084, 0x1F801088, 0x1F801090, 0x1F801094, 0x1F801098]),
    (0x801596A0, [0x1F801820, 0x1F801824, DPCR]),
    # func_800F1788's jump table at 0x800DEAE0: the sound set-up passes tick mode 1, the case that
    # keeps 60 a second (0x800F1844).
    (0x800DEAE4, [0x800F1844]),
    # Virtual tables ({delta, index} halfwords, then the routine; entry 0 unused). Each routine
    # below is called by no code directly, and takes what the call site passes.
    # The CD music player's (func_8011D084 sets 0x800DEFB0): slot 1, which main calls, is
    # func_8011D0C0, the class's routines lying in slot order (D0C0, D0E4 play, D1C4 pause,
    # D228 resume: the menu calls slots 3 and 4 with the current track on entry and exit).
    (0x800DEFBC, [0x8011D0C0]),
    # The sound manager's (func_8011CD84 sets 0x800DFC34): slot 1 takes a sound of type A1 with the
    # stack's three arguments into its lists (0x80157138); slot 2, called after func_800FE984,
    # unlinks the finished ones from all 57 lists (0x80157A94).
    (0x800DFC40, [0x80157138]),
    (0x800DFC48, [0x80157A94]),
]

def executable():
    header = bytearray(0x800)
    header[0:8] = b'PS-X EXE'
    struct.pack_into('<IIII', header, 0x10, 0x800EC310, 0, LOAD, SIZE)   # pc0, gp0, t_addr, t_size
    struct.pack_into('<II', header, 0x30, 0x801FFFF0, 0)                   # sp base, sp size
    data = bytearray(SIZE)
    struct.pack_into('<I', data, 0x8016D978 - LOAD, 0x00200000)            # 2 MiB of RAM
    struct.pack_into('<I', data, 0x8016D974 - LOAD, 0x00008000)            # 32 KiB of stack
    struct.pack_into('<4I', data, 0, *[0x800EC3B8] * 4)                    # start-up handlers
    for at, words in WORDS:
        struct.pack_into(f'<{len(words)}I', data, at - LOAD, *words)
    return bytes(header + data)

def test_data():
    return bytes((i * 7 + i // 2048) & 0xFF for i in range(3 * 2048))

def stream():
    out = bytearray()
    for frame in range(2):
        for sector in range(2):
            header = struct.pack('<HHHHI', 0x0160, 0x8001, sector, 2, frame + 1).ljust(32, b'\0')
            out += header + bytes([frame * 16 + sector + 1]) * 2016
    return bytes(out)

def both_endian(fmt, v):
    return struct.pack('<' + fmt, v) + struct.pack('>' + fmt, v)

def record(lba, size, name, is_dir=False):
    n = name.encode()
    length = 33 + len(n) + (1 - len(n) % 2)
    r = bytearray(length)
    r[0] = length
    r[2:10] = both_endian('I', lba)
    r[10:18] = both_endian('I', size)
    r[18:25] = bytes([99, 1, 1, 0, 0, 0, 0])
    r[25] = 2 if is_dir else 0
    r[28:32] = both_endian('H', 1)
    r[32] = len(n)
    r[33:33 + len(n)] = n
    return bytes(r)

def sectors(data):
    return (len(data) + 2047) // 2048

def build():
    exe, test, movie = executable(), test_data(), stream()
    # Layout: 16 system sectors, PVD 16, terminator 17, path tables 18-19, root 20, DATA 21, files.
    root_lba, data_lba, exe_lba = 20, 21, 22
    test_lba = exe_lba + sectors(exe)
    movie_lba = test_lba + sectors(test)
    total = movie_lba + sectors(movie)
    root = record(root_lba, 2048, '\0', True) + record(root_lba, 2048, '\1', True) \
        + record(data_lba, 2048, 'DATA', True) + record(exe_lba, len(exe), 'SCUS_943.09;1')
    data_dir = record(data_lba, 2048, '\0', True) + record(root_lba, 2048, '\1', True) \
        + record(test_lba, len(test), 'TEST.DAT;1') + record(movie_lba, len(movie), 'MOVIE.STR;1')
    pvd = bytearray(2048)
    pvd[0:6] = b'\x01CD001'
    pvd[6] = 1
    pvd[8:40] = b'PLAYSTATION'.ljust(32)
    pvd[40:72] = b'STANDIN'.ljust(32)
    pvd[80:88] = both_endian('I', total)
    pvd[120:124] = both_endian('H', 1)
    pvd[124:128] = both_endian('H', 1)
    pvd[128:132] = both_endian('H', 2048)
    path_table = bytes([1, 0]) + struct.pack('<I', root_lba) + struct.pack('<H', 1) + b'\0\0' \
        + bytes([4, 0]) + struct.pack('<I', data_lba) + struct.pack('<H', 1) + b'DATA'
    pvd[132:140] = both_endian('I', len(path_table))
    pvd[140:144] = struct.pack('<I', 18)
    pvd[148:152] = struct.pack('>I', 19)
    pvd[156:190] = record(root_lba, 2048, '\0', True)
    pvd[881] = 1
    image = bytearray(total * 2048)
    def put(lba, data):
        image[lba * 2048:lba * 2048 + len(data)] = data
    put(16, pvd)
    put(17, b'\xffCD001\x01')
    put(18, path_table)
    put(19, path_table[:2] + struct.pack('>I', root_lba) + struct.pack('>H', 1) + b'\0\0'
        + path_table[10:12] + struct.pack('>I', data_lba) + struct.pack('>H', 1) + b'DATA')
    put(root_lba, root)
    put(data_lba, data_dir)
    put(exe_lba, exe)
    put(test_lba, test)
    put(movie_lba, movie)
    with open('standin.bin', 'wb') as f:
        for lba in range(total):
            m, s, fr = (lba + 150) // 4500, (lba + 150) // 75 % 60, (lba + 150) % 75
            bcd = lambda v: (v // 10) << 4 | v % 10
            raw = bytearray(2352)
            raw[0:12] = b'\x00' + b'\xff' * 10 + b'\x00'
            raw[12:16] = bytes([bcd(m), bcd(s), bcd(fr), 2])
            raw[16:24] = bytes([0, 0, 8, 0] * 2)          # form 1 data subheader, twice
            raw[24:2072] = image[lba * 2048:(lba + 1) * 2048]
            f.write(raw)
    with open('standin.cue', 'w') as f:
        f.write('FILE "standin.bin" BINARY\n  TRACK 01 MODE2/2352\n    INDEX 01 00:00:00\n')

if __name__ == '__main__':
    build()
