/// <summary>
/// Static class whose type initializer looks at the stack frame that triggered it, sets a
/// CallerKind flag for reflection, unknown, another assembly or this assembly, and folds a matching
/// constant into seed. ak maps an integer key to the string "ak_" followed by its decimal digits;
/// other code passes those strings as XML names, namespaces and property names. Nested types
/// provide a little-endian stream reader and an int-to-string hash table; the initializer creates
/// one table, sized for 42 entries, in cache.
/// </summary>
internal static class IntegrityGuard {
    private static int position;
    private static IntegrityGuard.CallerKind callerKind;
    private static short version;
    private static byte[] encryptedData;
    private static int dataOffset;
    private static byte[] keyBytes;
    private static IntegrityGuard.BinaryStreamReader reader;
    private static IntegrityGuard.StringTable cache;
    private static int seed;

    /// <summary>
    /// Runs once, on first use of the class. The trace skips the initializer itself, so frame 0 is
    /// the method whose access triggered it, and that method's declaring type decides the branch
    /// below.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static IntegrityGuard() {
        int key, frameIndex, offset;
        System.Diagnostics.StackTrace trace;
        System.Type callerType;
        System.Reflection.MethodBase callerMethod;
        int baseValue = -491352928;
        offset = -1027355217 + baseValue;
        // The capacity 42 is doubled to 84 and rounded up from 16 to the next power of two, which
        // gives 128 slots.
        cache = new IntegrityGuard.StringTable(42);
        // frameIndex is 1 as the skip count and then 0 for GetFrame, and it enters the key
        // arithmetic below as 0.
        frameIndex = 1;
        trace = new System.Diagnostics.StackTrace(frameIndex, false);
        frameIndex--;
        System.Diagnostics.StackFrame frame = trace.GetFrame(frameIndex);
        key = ~-(-~-~~-(-~~((-2107423471 ^ baseValue) + offset))) ^ -~~-(-~-~~(baseValue + -1341558836 - offset));
        callerMethod = frame == null ? null : frame.GetMethod();
        if (frame != null) {
            key ^= -~-~-~~-~(713175634 - baseValue + offset);
        }
        callerType = callerMethod == null ? null : callerMethod.DeclaringType;
        // Exactly one branch runs; each ORs one flag into callerKind, which starts as None, and
        // xors a different constant into key.
        if (callerType == typeof(System.RuntimeMethodHandle)) {
            key ^= (1204605398 ^ baseValue) - offset + frameIndex;
            callerKind = IntegrityGuard.CallerKind.Reflection | callerKind;
        } else if (callerType == null) {
            key ^= -~-~-~~-(-~~(2010024029 + baseValue + offset));
            callerKind |= IntegrityGuard.CallerKind.Unknown;
        } else if (callerType.Assembly != typeof(IntegrityGuard).Assembly) {
            key ^= 1896265030 - baseValue ^ offset;
            callerKind = IntegrityGuard.CallerKind.ForeignAssembly | callerKind;
        } else {
            callerKind = IntegrityGuard.CallerKind.OwnAssembly | callerKind;
            key ^= -~-~-~~-(-~~(-1027379251 + baseValue - offset)) - frameIndex;
        }
        // seed starts at 0, so after this line it equals key.
        seed = key + seed;
    }

    /// <summary>
    /// The table's data is not part of the program, so a string is named by its key, for example
    /// ak(648277145) gives "ak_648277145".
    /// </summary>
    internal static string ak(int key) {
        // The invariant culture keeps the digits and minus sign fixed under any current culture,
        // so ak(-5) gives "ak_-5".
        return "ak_" + key.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Each kind is its own bit (16 follows 4, skipping 8), so kinds can be combined with |.
    /// </summary>
    [System.Flags]
    private enum CallerKind {
        None = 0,
        Unknown = 1,
        ForeignAssembly = 2,
        Reflection = 4,
        OwnAssembly = 16
    }

    /// <summary>
    /// Reads little-endian integers from the wrapped stream through a four-byte buffer. Close
    /// releases the stream and the buffer, so any read after it fails.
    /// </summary>
    private sealed class BinaryStreamReader {
        private System.IO.Stream stream;
        private byte[] buffer;

        public BinaryStreamReader(System.IO.Stream stream) {
            this.stream = stream;
            buffer = new byte[4];
        }

        public System.IO.Stream GetStream() {
            return stream;
        }

        public short ReadInt16() {
            FillBuffer(2);
            // Little-endian: bytes 0x34 and 0x12 give 0x1234.
            return (short)(buffer[0] | buffer[1] << 8);
        }

        public int ReadInt32() {
            FillBuffer(4);
            return buffer[0] | buffer[1] << 8 | buffer[2] << 16 | buffer[3] << 24;
        }

        private void ThrowEndOfStream() {
            throw new System.IO.EndOfStreamException();
        }

        /// <summary>
        /// Loops because Stream.Read may return fewer bytes than asked; a 0 return before length
        /// bytes arrive throws EndOfStreamException. A length of 1 uses ReadByte, which signals the
        /// end with -1.
        /// </summary>
        private void FillBuffer(int length) {
            int offset = 0;
            int read = 0;
            if (length == 1) {
                read = stream.ReadByte();
                if (read == -1) {
                    ThrowEndOfStream();
                }
                buffer[0] = (byte)read;
                return;
            }
            do {
                read = stream.Read(buffer, offset, length - offset);
                if (read == 0) {
                    ThrowEndOfStream();
                }
                offset += read;
            } while (offset < length);
        }

        public void Close() {
            System.IO.Stream current = stream;
            stream = null;
            if (current != null) {
                current.Close();
            }
            buffer = null;
        }

        /// <summary>
        /// Running out of data is not an error here: the result is cut to the bytes actually read,
        /// so asking for 10 with 6 left returns 6 bytes, and a count of 0 returns an empty array.
        /// </summary>
        public byte[] ReadBytes(int count) {
            if (count < 0) {
                throw new System.ArgumentOutOfRangeException();
            }
            byte[] result = new byte[count];
            int offset = 0;
            do {
                int read = stream.Read(result, offset, count);
                if (read == 0) {
                    break;
                }
                offset += read;
                count -= read;
            } while (count > 0);
            if (offset != result.Length) {
                byte[] trimmed = new byte[offset];
                System.Buffer.BlockCopy(result, 0, trimmed, 0, offset);
                result = trimmed;
            }
            return result;
        }
    }

    /// <summary>
    /// Open-addressing table from int to string with linear probing. The start index is key &amp;
    /// (length - 1), which needs the length to be a power of two, and a null value marks an empty
    /// slot.
    /// </summary>
    internal sealed class StringTable {
        private IntegrityGuard.StringTable.Slot[] slots;
        private int count;

        public StringTable() {
            slots = new IntegrityGuard.StringTable.Slot[16];
        }

        public StringTable(int capacity) {
            int size = 16;
            capacity <<= 1;
            // Doubles from 16 until the size reaches the doubled capacity; if doubling overflows
            // to a negative size, 16 is used.
            for (; size < capacity && size > 0; size <<= 1) {
            }
            if (size < 0) {
                size = 16;
            }
            slots = new IntegrityGuard.StringTable.Slot[size];
        }

        public int GetCount() {
            return count;
        }

        private void Grow() {
            IntegrityGuard.StringTable.Slot[] oldSlots = slots;
            int oldLength = oldSlots.Length;
            int newLength = oldLength * 2;
            // If doubling would overflow, the table keeps its current size.
            if (newLength <= 0) {
                return;
            }
            IntegrityGuard.StringTable.Slot[] newSlots = new IntegrityGuard.StringTable.Slot[newLength];
            int newCount = 0;
            // Every stored entry is probed again into the new array, because its start index
            // depends on the new length mask; count is recounted along the way.
            for (int i = 0; i < oldLength; i++) {
                string value = oldSlots[i].value;
                if (value != null) {
                    int key = oldSlots[i].key;
                    int index = key & newLength - 1;
                    while (true) {
                        if (newSlots[index].value == null) {
                            newSlots[index].value = value;
                            newSlots[index].key = key;
                            newCount++;
                            break;
                        }
                        index++;
                        if (index >= newLength) {
                            index = 0;
                        }
                    }
                }
            }
            slots = newSlots;
            count = newCount;
        }

        public string Lookup(int key) {
            IntegrityGuard.StringTable.Slot[] table = slots;
            int length = table.Length;
            // Probing stops at a matching key or at the first empty slot, and returns null in the
            // second case; with 16 slots, key 35 starts at 35 & 15 = 3.
            int index = key & length - 1;
            string result = null;
            while (true) {
                if (table[index].key == key) {
                    result = table[index].value;
                    break;
                }
                if (table[index].value == null) {
                    break;
                }
                index++;
                if (index >= length) {
                    index = 0;
                }
            }
            return result;
        }

        public void Insert(int key, string value) {
            IntegrityGuard.StringTable.Slot[] table = slots;
            int length = table.Length;
            // The table doubles once count passes half the slots; with 128 slots, the 65th
            // distinct key grows it to 256.
            int threshold = length >> 1;
            int index = key & length - 1;
            while (true) {
                int slotKey = table[index].key;
                bool isEmpty = table[index].value == null;
                // An existing key has its value replaced without changing count; only a new key
                // placed in an empty slot is counted.
                if (slotKey == key || isEmpty) {
                    table[index].value = value;
                    if (isEmpty) {
                        table[index].key = key;
                        count++;
                        if (count > threshold) {
                            Grow();
                        }
                    }
                    return;
                }
                index++;
                if (index >= length) {
                    index = 0;
                }
            }
        }

        internal struct Slot {
            public int key;
            public string value;
        }
    }
}
